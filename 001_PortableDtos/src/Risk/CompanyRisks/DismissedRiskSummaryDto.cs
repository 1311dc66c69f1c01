using Portable.Dtos.User;
using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.Interfaces;
using System.Collections.Generic;
using System;

namespace Portable.Dtos.Risk.CompanyRisks
{
    /// <summary>
    /// One row in the list of dismissed risks.
    /// </summary>
    public class DismissedRiskSummaryDto
    {
        /// <summary>
        /// Gets or sets the risk id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the risk title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the risk type.
        /// </summary>
        public RiskType Type { get; set; }

        /// <summary>
        /// Gets or sets the DateReported.
        /// </summary>
        public DateTime? DateReportedUtc { get; set; }

        /// <summary>
        /// Gets or sets the property Id. Useful for deep linking.
        /// </summary>
        public long PropertyId { get; set; }

        /// <summary>
        /// Gets or sets the property name.
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// Gets or sets the name of the app user who dismissed the risk.
        /// </summary>
        public BasicUserProfileDto DismissedBy { get; set; }

        /// <summary>
        /// Gets or sets the reason provided by the DismissedBy user who dismissed
        /// the risk.
        /// </summary>
        public string DismissReason { get; set; }

        /// <summary>
        /// Gets or sets the DateDismissed.
        /// </summary>
        public DateTime DismissedOnUtc { get; set; }
    }

    /// <summary>
    /// Items is not initialised and may be null; Total counts all matches, not only this page.
    /// </summary>
    public class PaginatedDismissedRiskSummaryListDto : IBatch<DismissedRiskSummaryDto>
    {
        /// <summary>
        /// Dismissed risks.
        /// </summary>
        public List<DismissedRiskSummaryDto> Items { get ; set; }

        /// <summary>
        /// Total number of risks (non-paginated).
        /// </summary>
        public int Total { get; set; }
    }
}
