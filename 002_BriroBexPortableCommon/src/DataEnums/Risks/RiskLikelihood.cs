/*
 * Undetermined is 0 and is the default. The graded likelihoods run from AlmostCertain at 10 down
 * to Rare at 14, so a larger number means less likely. Sorting by numeric value therefore lists
 * AlmostCertain first, and a check such as value >= Likely picks out Likely through Rare, not the
 * more probable ones. Each member pairs a nameof-bound resource key with an English EnumInfo
 * label.
 */
using BriroBex.Portable.Common.Attributes;
using BriroBex.Portable.Common.Resources;

namespace BriroBex.Portable.Common.DataEnums.Risks
{
    public enum RiskLikelihood
    {
        [LocalizedDescription(nameof(EnumResource.RiskLikelihoodUndetermined), typeof(EnumResource))]
        [EnumInfo(Description = "Undetermined")]
        Undetermined = 0,

        [LocalizedDescription(nameof(EnumResource.RiskLikelihoodAlmostCertain), typeof(EnumResource))]
        [EnumInfo(Description = "Almost certain")]
        AlmostCertain = 10,

        [LocalizedDescription(nameof(EnumResource.RiskLikelihoodLikely), typeof(EnumResource))]
        [EnumInfo(Description = "Likely")]
        Likely = 11,

        [LocalizedDescription(nameof(EnumResource.RiskLikelihoodPossible), typeof(EnumResource))]
        [EnumInfo(Description = "Possible")]
        Possible = 12,

        [LocalizedDescription(nameof(EnumResource.RiskLikelihoodUnlikely), typeof(EnumResource))]
        [EnumInfo(Description = "Unlikely")]
        Unlikely = 13,

        [LocalizedDescription(nameof(EnumResource.RiskLikelihoodRare), typeof(EnumResource))]
        [EnumInfo(Description = "Rare")]
        Rare = 14
    }
}
