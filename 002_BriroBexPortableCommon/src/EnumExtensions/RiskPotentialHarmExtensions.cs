/*
 * Maps each risk potential harm level to its full localized description from the enum resources.
 */
using System;
using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.Resources;

namespace BriroBex.Portable.Common.EnumExtensions
{
    public static class RiskPotentialHarmExtensions
    {
        public static string GetLocalizedDescriptionFull(this RiskPotentialHarm riskPotentialHarm)
        {
            // Each of the six listed levels picks its own resource string. Any other value, such
            // as an integer cast to the enum, throws ArgumentOutOfRangeException, so a new level
            // needs its own arm here.
            return riskPotentialHarm switch
            {
                RiskPotentialHarm.Undetermined => EnumResource.RiskPotentialHarmUndeterminedFull,
                RiskPotentialHarm.Insignificant => EnumResource.RiskPotentialHarmInsignificantFull,
                RiskPotentialHarm.Minor => EnumResource.RiskPotentialHarmMinorFull,
                RiskPotentialHarm.Moderate => EnumResource.RiskPotentialHarmModerateFull,
                RiskPotentialHarm.Major => EnumResource.RiskPotentialHarmMajorFull,
                RiskPotentialHarm.Extreme => EnumResource.RiskPotentialHarmExtremeFull,
                _ => throw new ArgumentOutOfRangeException(nameof(riskPotentialHarm))
            };
        }
    }
}
