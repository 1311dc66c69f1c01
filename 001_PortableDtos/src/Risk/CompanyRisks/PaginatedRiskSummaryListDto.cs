using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.Interfaces;
using System.Collections.Generic;

namespace Portable.Dtos.Risk.CompanyRisks
{
    /// <summary>
    /// Items holds one page; Total and the per-state counts cover every match.
    /// </summary>
    public class PaginatedRiskSummaryListDto : IBatch<RiskSummaryDto>
    {
        /// <summary>
        /// Risks.
        /// </summary>
        public List<RiskSummaryDto> Items { get; set; }

        /// <summary>
        /// Total number of risks (including non-paginated).
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// Counts of risks per mitigation state (non-paginated).
        /// </summary>
        public RiskCountPerStatusDto RiskCountPerStatusDto { get; set; }
    }

    /// <summary>
    /// Simple List dto for holding total count and counts of risks per
    /// mitigation state.
    /// </summary>
    public class RiskCountPerStatusDto
    {
        /// <summary>
        /// Gets or sets the total number of farm risk records meeting conditions.
        /// </summary>
        public int RiskRecordsCount { get; set; }

        /// <summary>
        /// Gets or sets the dictionary mapping the mitigation state to the total count 
        /// of risk records having that state.
        /// </summary>
        public Dictionary<RiskMitigationState, int> RiskCountPerMitigationState { get; set; }
    }
}
