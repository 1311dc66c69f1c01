using System.Collections.Generic;

namespace Portable.Dtos.Risk
{
    /// <summary>
    /// Contains a paginated list of <see cref="RiskReportDto"/> objects.
    /// </summary>
    public class PaginatedRiskReportsDto
    {
        /// <summary>
        /// Holds one page; RiskReportCount is the total across all pages.
        /// </summary>
        public List<RiskReportDto> RiskReports { get; set; } = new ();
        public int RiskReportCount { get; set; }
    }
}
