/*
 * Subscription tiers. NotSpecified is -3, below every other value, while an unset field defaults
 * to Basic (0).
 */
using System;

namespace BriroBex.Portable.Common.Enums
{
    [Obsolete("Should be removed once pricing analytics are sorted. Can remove after force upgrade to 6.33.18487")]
    public enum SubscriptionLevel
    {
        NotSpecified = -3,
        Basic = 0,
        PropertyPremium = 20
    }
}
