/*
 * Carries a reported movement between a source and a destination, each given as a property id or
 * an industry id, with an optional creation time, notes and string-to-string tags.
 */
using BriroBex.Portable.Common.Enums;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Monitor
{
    public class ReportedMovementDto
    {
        /// <summary>
        /// Required fails only on null, and this long is nullable, so a missing company id fails
        /// validation instead of defaulting to 0.
        /// </summary>
        [Required(ErrorMessage = "Oops, this is required.")]
        public long? MonitoringCompanyId { get; set; }
        public long? SourcePropertyId { get; set; }
        public string SourcePropertyIndustryId { get; set; }
        public long? DestinationPropertyId { get; set; }
        public string DestinationPropertyIndustryId { get; set; }
        public DateTime? CreatedUtc { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Tags starts empty, so Required passes unless a caller sets it to null. An empty
        /// dictionary is still valid.
        /// </summary>
        [Required(ErrorMessage = "Oops, this is required.")]
        public Dictionary<string, string> Tags { get; set; } = new Dictionary<string, string>();
    }
}
