/*
 * Lists property ids for a subscription update; the list has no default and may be null.
 */
using BriroBex.Portable.Common.DataEnums.Subscription;
using System.Collections.Generic;

namespace Portable.Dtos.Subscription;

public class UpdatePropertiesSubscriptionDto
{
    public List<long> PropertyIds { get; set; }
}
