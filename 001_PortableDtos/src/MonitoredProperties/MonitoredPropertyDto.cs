/*
 * Pairs a property's PropertyNameDto details with an industry id string.
 */
using Portable.Dtos.Properties;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Exceptions;
using Serilog;

namespace Portable.Dtos.MonitoredProperties
{
    public class MonitoredPropertyDto
    {
        public PropertyNameDto PropertyDetails { get; set; }
        public string IndustryIdValue { get; set; }
    }
}
