/*
 * Carries a property subscription level and the per-property paid flags to update; the property
 * list starts empty, not null.
 */
using BriroBex.Portable.Common.DataEnums.Subscription;
using System.Collections.Generic;

namespace Portable.Dtos.Subscription;

public class CompanyPropertiesSubscriptionUpdateDto
{
    public PropertySubscriptionLevel PropertySubscriptionLevel { get; set; }
    public List<PropertyPaidStatusDto> PropertiesIsPaidToUpdate { get; set; } = new();
}
