/*
 * Four states numbered 0 to 3 in declaration order, with None as the default. They carry only
 * resource keys and no EnumInfo text, unlike the other risk enums here.
 */
using BriroBex.Portable.Common.Attributes;
using BriroBex.Portable.Common.Resources;

namespace BriroBex.Portable.Common.DataEnums.Risks
{
    public enum RiskMitigationState
    {
        [LocalizedDescription(nameof(EnumResource.RiskMitigationStateNone), typeof(EnumResource))]
        None = 0,

        [LocalizedDescription(nameof(EnumResource.RiskMitigationStateMinimised), typeof(EnumResource))]
        Minimised = 1,

        [LocalizedDescription(nameof(EnumResource.RiskMitigationStateEliminated), typeof(EnumResource))]
        Eliminated = 2,

        [LocalizedDescription(nameof(EnumResource.RiskMitigationStateMitigating), typeof(EnumResource))]
        Mitigating = 3
    }
}
