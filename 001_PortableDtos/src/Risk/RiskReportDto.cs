using GeoJSON.Net.Feature;
using BriroBex.Portable.Common.DataEnums.Risks;
using Portable.Dtos.Enums.Risk;
using Portable.Dtos.Images;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Risk
{
    /// <summary>
    /// A reported risk awaiting review; unlike RiskDto it carries a status and dismissal details
    /// and has no mitigation fields.
    /// </summary>
    public class RiskReportDto
    {
        /// <summary>
        /// The record database record id. Not user visible.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Creation time as UTC.
        /// </summary>
        public DateTime CreatedUtc { get; set; }

        /// <summary>
        /// Risk description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Reason the report was dismissed by the company.
        /// </summary>
        public string DiscardReason { get; set; }

        /// <summary>
        /// Name/description of the user who dismissed the report.
        /// </summary>
        public string DismissedBy { get; set; }

        /// <summary>
        /// Date and time risk was last modified according to the property time zone.
        /// </summary>
        public DateTime LastModifiedInPropertyTime { get; set; }

        /// <summary>
        /// Date and time risk was last modified as UTC.
        /// </summary>
        public DateTime LastModifiedUtc { get; set; }

        /// <summary>
        /// Current status of the report.
        /// </summary>
        public RiskReportStatus Status { get; set; }

        /// <summary>
        /// Risk title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The risk location as a point, line or polygon.
        /// </summary>
        public Feature Location { get; set; }

        /// <summary>
        /// Type of the risk (animal, equipment, etc).
        /// </summary>
        public RiskType RiskType { get; set; }

        /// <summary>
        /// List of images (mostly, if only, one will be present).
        /// </summary>
        public List<ImageDto> Images { get; set; } = new ();
    }
}
