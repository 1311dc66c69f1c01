/*
 * Carries a flat view of one recorded movement: who recorded it, its source and destination (each
 * as a property id or an industry id string), notes, tag answers, type and edit history. It holds
 * only settable properties.
 */
using BriroBex.Portable.Common.DataEnums;
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.Monitor;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Calibration
{
    public class AttestationAuditSimplifiedMovementViewDto
    {
        public long Id { get; set; }
        public long? MonitoringCompanyId { get; set; }
        public bool SelfReported { get; set; }
        public long RecordingUserId { get; set; }
        public long? SourcePropertyId { get; set; }
        public string SourcePropertyIndustryId { get; set; }
        public long? DestinationPropertyId { get; set; }
        public string DestinationPropertyIndustryId { get; set; }
        public DateTime? CreatedUtc { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Each tag key maps to a list of values, unlike ReportedMovementDto, where each key has a
        /// single string.
        /// </summary>
        public Dictionary<string, List<string>> Tags { get; set; }
        public OsiConnectionType DataType { get; set; }
        public List<ViewMovementEditHistoryDto> EditHistory { get; set; }
        public DateTime? DeletedUtc { get; set; }
    }
}
