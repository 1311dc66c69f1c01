/*
 * Carries one uploaded movement: the source and destination (each as a property id or an industry
 * id), the UTC time it occurred, an optional start time, its OsiConnectionType, string tags and an
 * optional user id.
 */
using Portable.Dtos.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Exceptions;
using Serilog;

namespace Portable.Dtos.MonitoredProperties
{
    public class MovementUploadDto
    {
        public long? SourcePropertyId { get; set; }
        public string SourcePropertyIndustryId { get; set; }
        public long? DestinationPropertyId { get; set; }
        public string DestinationPropertyIndustryId { get; set; }
        public DateTime OccuredUtc { get; set; }
        public DateTime? StartedUtc { get; set; }
        public OsiConnectionType MovementType { get; set; }
        /// <summary>
        /// Tags starts null here, unlike ReportedMovementDto, where it starts empty.
        /// </summary>
        public Dictionary<string, string> Tags { get; set; }
        public long? UserId { get; set; }
    }
}
