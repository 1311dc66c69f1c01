/*
 * Reports a company's subscription level, its paid and used property licence counts, a country
 * code and each property's paid status; the property list starts empty rather than null.
 */
using BriroBex.Portable.Common.DataEnums.Subscription;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Subscription
{
    public class CompanySubscriptionDetailsDto
    {
        public PropertySubscriptionLevel PropertySubscriptionLevel { get; set; }
        public int NumPaidPropertyLicences { get; set; }
        public int NumUsedPropertyLicenses { get; set; }
        public string CompanyCountryDualCode { get; set; }
        public List<PropertyPaidStatusDto> Properties { get; set; } = new();
    }
}
