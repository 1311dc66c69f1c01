using System.Collections.Generic;

namespace Portable.Dtos.Risk
{
    /// <summary>
    /// Information about property risks matching search/filter criteria.
    /// </summary>
    public class PaginatedRisksDto
    {
        /// <summary>
        /// List of risks.
        /// </summary>
        public List<RiskDto> Risks { get; set; } = new ();

        /// <summary>
        /// Total risk records matching the filter criteria,
        /// regardless of pagination.
        /// </summary>
        public int RiskCount { get; set; }
    }
}
