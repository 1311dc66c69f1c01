/*
 * Describes a suggested monitored property by contact email and phone, address, name, optional
 * coordinates and industry id. SuggestedMonitoredPropertyList wraps a list of these that starts
 * empty.
 */
using Portable.Dtos.Properties;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Exceptions;
using Serilog;
using System.Globalization;

namespace Portable.Dtos.MonitoredProperties
{
    public class SuggestedMonitoredPropertyDto
    {
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string PropertyName { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string IndustryId { get; set; }

        /// <summary>
        /// Joins seven fields with commas in a fixed order. Coordinates are written with the
        /// invariant culture, so the decimal separator is always a dot. Null strings and missing
        /// coordinates become empty text. For example, Latitude -41.5 with Longitude null gives
        /// "-41.5," in the two coordinate positions.
        /// </summary>
        public override string ToString()
        {
            var latString = Latitude.HasValue ? Latitude.Value.ToString(CultureInfo.InvariantCulture) : "";
            var lngString = Longitude.HasValue ? Longitude.Value.ToString(CultureInfo.InvariantCulture) : "";

            return Email + "," + Phone + "," + Address + "," + PropertyName + "," + latString + "," + lngString + "," + IndustryId;
        }
    }

    public class SuggestedMonitoredPropertyList
    {
        public List<SuggestedMonitoredPropertyDto> Properties { get; set; } = new List<SuggestedMonitoredPropertyDto>();
    }
}
