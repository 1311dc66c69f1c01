/*
 * Filters and sorts company risks by text, recorded date range, severity, mitigation state, report
 * state and property, with Skip and Take for paging.
 */
using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.Enums.Risks;
using Portable.Dtos.Enums.Risk;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Risk.CompanyRisks
{
    public class RisksFilterDto
    {
        public string? SearchText { get; set; }
        public DateTime? MinRecordedUtc { get; set; }
        public DateTime? MaxRecordedUtc { get; set; }
        /// <summary>
        /// Nullable, so null is a third state beside true and false.
        /// </summary>
        public bool? ShouldIncludeRiskRecords { get; set; }
        public RisksSortColumn SortColumn { get; set; }
        public bool SortDescending { get; set; }
        public List<RiskSeverity> SeverityRatings { get; set; } = new List<RiskSeverity>();
        public List<RiskMitigationState> States { get; set; } = new List<RiskMitigationState>();
        public List<RiskReportStatus> RiskReportStates { get; set; } = new List<RiskReportStatus>();
        public List<long> PropertyIds { get; set; } = new List<long>();
        /// <summary>
        /// Skip starts at 0 and Take at null, so no count is set here unless a caller gives one.
        /// </summary>
        public long Skip { get; set; } = 0;
        public long? Take { get; set; } = null;
    }
}
