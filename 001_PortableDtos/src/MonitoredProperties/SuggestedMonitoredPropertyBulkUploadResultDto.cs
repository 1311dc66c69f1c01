/*
 * Collects the outcome of a bulk upload of suggested monitored properties into three lists:
 * Succeeded, Skipped and Failed. Each entry holds the property, an optional reason and an optional
 * line number.
 */
using System.Collections.Generic;

namespace Portable.Dtos.MonitoredProperties
{
    public class SuggestedMonitoredPropertyBulkUploadResultDto
    {
        /// <summary>
        /// The three lists are get-only and created at construction, so callers add to them rather
        /// than replace them.
        /// </summary>
        public List<SuggestedMonitoredPropertyResultDto> Succeeded { get; } = new List<SuggestedMonitoredPropertyResultDto>();
        public List<SuggestedMonitoredPropertyResultDto> Skipped { get; } = new List<SuggestedMonitoredPropertyResultDto>();
        public List<SuggestedMonitoredPropertyResultDto> Failed { get; } = new List<SuggestedMonitoredPropertyResultDto>();
    }

    public class SuggestedMonitoredPropertyResultDto
    {
        public SuggestedMonitoredPropertyDto PropertyDto { get; set; }
        public string Reason { get; set; }
        public int? LineNumber { get; }

        public SuggestedMonitoredPropertyResultDto(SuggestedMonitoredPropertyDto propertyDto, string reason = null, int? lineNumber = null)
        {
            PropertyDto = propertyDto;
            Reason = reason;
            LineNumber = lineNumber;
        }
    }
}
