/*
 * Eight farm types numbered 10 to 17 in a row. Each member carries two texts: a
 * LocalizedDescription key bound with nameof on EnumResource, and a fixed English EnumInfo
 * description. Because of nameof, removing or renaming the resource entry makes the build fail
 * instead of leaving a dangling string. No member is 0, so a default or unset value matches no
 * farm type.
 */
using BriroBex.Portable.Common.Attributes;
using BriroBex.Portable.Common.Resources;

namespace BriroBex.Portable.Common.DataEnums.Risks
{
    public enum RiskFarmType
    {
        [LocalizedDescription(nameof(EnumResource.RiskFarmTypeArable), typeof(EnumResource))]
        [EnumInfo(Description = "Arable")]
        Arable = 10,

        [LocalizedDescription(nameof(EnumResource.RiskFarmTypeDairy), typeof(EnumResource))]
        [EnumInfo(Description = "Dairy")]
        Dairy = 11,

        [LocalizedDescription(nameof(EnumResource.RiskFarmTypeOrchards), typeof(EnumResource))]
        [EnumInfo(Description = "Orchards")]
        Orchards = 12,

        [LocalizedDescription(nameof(EnumResource.RiskFarmTypePoultry), typeof(EnumResource))]
        [EnumInfo(Description = "Poultry")]
        Poultry = 13,

        [LocalizedDescription(nameof(EnumResource.RiskFarmTypeSheepAndBeef), typeof(EnumResource))]
        [EnumInfo(Description = "Sheep and Beef")]
        SheepAndBeef = 14,

        [LocalizedDescription(nameof(EnumResource.RiskFarmTypeKiwifruit), typeof(EnumResource))]
        [EnumInfo(Description = "Kiwifruit")]
        Kiwifruit = 15,

        [LocalizedDescription(nameof(EnumResource.RiskFarmTypeViticulture), typeof(EnumResource))]
        [EnumInfo(Description = "Viticulture")]
        Viticulture = 16,

        [LocalizedDescription(nameof(EnumResource.RiskFarmTypeOther), typeof(EnumResource))]
        [EnumInfo(Description = "Other")]
        Other = 17
    }
}
