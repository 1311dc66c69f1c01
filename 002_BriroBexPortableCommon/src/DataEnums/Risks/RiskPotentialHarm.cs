/*
 * Undetermined is 0 and is the default. Harm then rises from Insignificant at 10 to Extreme at 14,
 * so here a larger number means more serious. This runs the opposite way to RiskLikelihood, where
 * 10 is the strongest grade. The English EnumInfo labels include example outcomes in parentheses.
 * Resource keys are bound with nameof on EnumResource.
 */
using BriroBex.Portable.Common.Attributes;
using BriroBex.Portable.Common.Resources;

namespace BriroBex.Portable.Common.DataEnums.Risks
{
    public enum RiskPotentialHarm
    {
        [LocalizedDescription(nameof(EnumResource.RiskPotentialHarmUndetermined), typeof(EnumResource))]
        [EnumInfo(Description = "Undetermined")]
        Undetermined = 0,

        [LocalizedDescription(nameof(EnumResource.RiskPotentialHarmInsignificant), typeof(EnumResource))]
        [EnumInfo(Description = "Insignificant (e.g. no first aid)")]
        Insignificant = 10,

        [LocalizedDescription(nameof(EnumResource.RiskPotentialHarmMinor), typeof(EnumResource))]
        [EnumInfo(Description = "Minor (e.g. minor injury, first aid)")]
        Minor = 11,

        [LocalizedDescription(nameof(EnumResource.RiskPotentialHarmModerate), typeof(EnumResource))]
        [EnumInfo(Description = "Moderate (e.g. injury, days lost)")]
        Moderate = 12,

        [LocalizedDescription(nameof(EnumResource.RiskPotentialHarmMajor), typeof(EnumResource))]
        [EnumInfo(Description = "Major (e.g. serious injury, immediate medical)")]
        Major = 13,

        [LocalizedDescription(nameof(EnumResource.RiskPotentialHarmExtreme), typeof(EnumResource))]
        [EnumInfo(Description = "Extreme (e.g. fatality)")]
        Extreme = 14,
    }
}
