/*
 * Carries what is needed to turn a suggested property into a monitored one: the suggestion id,
 * user, contact email and phone, monitoring company, property and industry id.
 */
using BriroBex.Portable.Common.Enums;
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.MonitoredProperties
{
    public class ConvertSuggestionToMonitorDto
    {
        public long SuggestedPropertyId { get; set; }
        public long UserId { get; set; }
        public string ContactEmail { get; set; }
        public string ContactPhone { get; set; }
        public long MonitoringCompanyId { get; set; }
        public long PropertyId { get; set; }
        public string IndustryId { get; set; }

        /// <summary>
        /// This is the only declared constructor, so there is no parameterless one and every value
        /// must be given at creation. The public setters still allow later changes.
        /// </summary>
        public ConvertSuggestionToMonitorDto(
            long suggestedPropertyId, 
            long userId, 
            string contactEmail,
            string contactPhone,
            long monitoringCompanyId,
            long propertyId,
            string industryId)
        {
            SuggestedPropertyId = suggestedPropertyId;
            UserId = userId;
            ContactEmail = contactEmail;
            ContactPhone = contactPhone;
            MonitoringCompanyId = monitoringCompanyId;
            PropertyId = propertyId;
            IndustryId = industryId;
        }
    }
}
