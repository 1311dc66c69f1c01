/*
 * Three team tiers numbered 0 to 2, with None as the default. Keys are bound with nameof on
 * EnumResource, so a missing resource entry fails compilation, unlike PropertySubscriptionLevel's
 * string keys.
 */
using BriroBex.Portable.Common.Attributes;
using BriroBex.Portable.Common.Resources;

namespace BriroBex.Portable.Common.DataEnums;

public enum TeamSubscriptionLevel
{
    [LocalizedDescription(nameof(EnumResource.TeamSubscriptionLevelNone), typeof(EnumResource))]
    None = 0,
    [LocalizedDescription(nameof(EnumResource.TeamSubscriptionLevelEssentials), typeof(EnumResource))]
    Essentials = 1,
    [LocalizedDescription(nameof(EnumResource.TeamSubscriptionLevelProfessional), typeof(EnumResource))]
    Professional = 2,
}
