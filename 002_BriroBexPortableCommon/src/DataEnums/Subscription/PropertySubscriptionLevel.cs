/*
 * Four property tiers numbered 0 to 3, with Free as the default. Each resource key is a plain
 * string, not bound with nameof.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.DataEnums.Subscription;

public enum PropertySubscriptionLevel
{
    [LocalizedDescription("SubscriptionTypeFree")]
    Free = 0,
    [LocalizedDescription("SubscriptionTypeCore")]
    Core = 1,
    [LocalizedDescription("SubscriptionTypeComplete")]
    Complete = 2,
    [LocalizedDescription("SubscriptionTypeEnterprise")]
    Enterprise = 3
}
