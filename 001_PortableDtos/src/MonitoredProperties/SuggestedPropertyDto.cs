/*
 * Describes suggested properties. Each SuggestedPropertyDto has an id, the suggesting company id,
 * contact email and phone, address, name, optional coordinates, industry id and a list of reasons.
 * SuggestionReasonDto gives a reason type and, optionally, the id of a similar property.
 * SuggestedPropertyRejectionListDto holds rejections, each with a suggestion id and a list of
 * reason types.
 */
using Portable.Dtos.Properties;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Exceptions;
using Serilog;
using BriroBex.Portable.Common.DataEnums;

namespace Portable.Dtos.MonitoredProperties
{
    public class SuggestedPropertyDto
    {
        public long Id { get; set; }
        public long SuggestingCompanyId { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string PropertyAddress { get; set; }
        public string PropertyName { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string IndustryId { get; set; }
        public List<SuggestionReasonDto> Reasons { get; set; } = new List<SuggestionReasonDto>();
    }


    public class SuggestionReasonDto
    {
        public SuggestedPropertyReasonType ReasonType { get; set; }
        public long? SimilarPropertyId { get; set; }
    }


    public class SuggestedPropertyRejectionListDto
    {
        /// <summary>
        /// RejectedSuggestions starts null, unlike Reasons, which starts empty.
        /// </summary>
        public List<SuggestedPropertyRejectionDto> RejectedSuggestions { get; set; }
    }
    public class SuggestedPropertyRejectionDto
    {
        public long SuggestionId { get; set; }
        public List<SuggestedPropertyReasonType> SuggestionReasons { get; set; }
    }
}
