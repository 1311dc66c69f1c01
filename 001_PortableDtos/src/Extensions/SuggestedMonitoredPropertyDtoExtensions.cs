/*
 * Checks whether a suggested monitored property carries at least one usable field.
 */
using Portable.Dtos.MonitoredProperties;

namespace Portable.Dtos.Extensions
{
    public static class SuggestedMonitoredPropertyDtoExtensions
    {
        public static bool HasFields(this SuggestedMonitoredPropertyDto dto)
        {
            // True when email, phone, address, property name or industry id holds non-whitespace
            // text, or when latitude or longitude is set. For example, only Latitude set gives
            // true; blank strings and null coordinates give false.
            var hasFields = !((string.IsNullOrWhiteSpace(dto.Email))
                              && (string.IsNullOrWhiteSpace(dto.Phone))
                              && (string.IsNullOrWhiteSpace(dto.Address))
                              && (string.IsNullOrWhiteSpace(dto.PropertyName))
                              && (dto.Latitude == null)
                              && (dto.Longitude == null)
                              && (string.IsNullOrWhiteSpace(dto.IndustryId)));
            return hasFields;
        }
    }
}
