/*
 * Summarises one risk for a list: its id, title, type and severity, an optional mitigation status
 * and report date, the property it is on, and whether it is a risk record.
 */
using System;
using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.Enums.Risks;

namespace Portable.Dtos.Risk.CompanyRisks
{
    public class RiskSummaryDto
    {
        public long Id { get; set; }

        public string Title { get; set; }

        public RiskType Type { get; set; }

        public RiskSeverity Severity { get; set; }

        public RiskMitigationState? Status { get; set; }

        public DateTime? DateReportedUtc { get; set; }

        public long PropertyId { get; set; }

        public string PropertyName { get; set; }

        public bool IsRiskRecord { get; set; }
    }
}
