/*
 * Puts a real property and a suggestion into one shape. IsRealProperty tells which kind
 * PropertyIdOrSuggestionId refers to. The other fields hold the recording flag, name, address,
 * optional coordinates, contact person and industry id.
 */
namespace Portable.Dtos.MonitoredProperties
{
    public class OsiPropertyOrSuggestedPropertyDto
    {
        public long PropertyIdOrSuggestionId { get; set; }
        public bool IsRealProperty { get; set; }
        public bool IsRecordingEnabled { get; set; }

        public string Name { get; set; }
        public string Address { get; set; }
        public double? Lat { get; set; }
        public double? Lng { get; set; }

        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string ContactEmail { get; set; }
        public string ContactPhoneNumber { get; set; }

        public string IndustryId { get; set; }
    }
}
