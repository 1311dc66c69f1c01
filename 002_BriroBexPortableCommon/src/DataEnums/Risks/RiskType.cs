/*
 * Fifteen risk types numbered 100 to 114 without gaps. Each has a LocalizedDescription key bound
 * with nameof on EnumResource, named RiskType plus the member name, and an English EnumInfo
 * description. No member is 0, so a default value is not a valid risk type. A new type can take
 * 115 without colliding.
 */
using BriroBex.Portable.Common.Attributes;
using BriroBex.Portable.Common.Resources;

namespace BriroBex.Portable.Common.DataEnums.Risks
{
    public enum RiskType
    {
        [LocalizedDescription(nameof(EnumResource.RiskTypeFallingFromHeights), typeof(EnumResource))]
        [EnumInfo(Description = "Falling from heights")]
        FallingFromHeights = 100,

        [LocalizedDescription(nameof(EnumResource.RiskTypeDrowning), typeof(EnumResource))]
        [EnumInfo(Description = "Drowning")]
        Drowning = 101,

        [LocalizedDescription(nameof(EnumResource.RiskTypeMobilePlantAndEquipment), typeof(EnumResource))]
        [EnumInfo(Description = "Mobile plant and equipment")]
        MobilePlantAndEquipment = 102,

        [LocalizedDescription(nameof(EnumResource.RiskTypeLivestock), typeof(EnumResource))]
        [EnumInfo(Description = "Livestock")]
        Livestock = 103,

        /// <summary>
        /// The member name is shortened, but its English label reads "Chemicals and dangerous
        /// substances". Displayed text comes from the attributes, not from the name.
        /// </summary>
        [LocalizedDescription(nameof(EnumResource.RiskTypeChemicalsAndDangerous), typeof(EnumResource))]
        [EnumInfo(Description = "Chemicals and dangerous substances")]
        ChemicalsAndDangerous = 104,

        /// <summary>
        /// The label, "Entanglement and crushing", covers more than the member name says.
        /// ConfinedSpaces below adds suffocation the same way.
        /// </summary>
        [LocalizedDescription(nameof(EnumResource.RiskTypeEntanglement), typeof(EnumResource))]
        [EnumInfo(Description = "Entanglement and crushing")]
        Entanglement = 105,

        [LocalizedDescription(nameof(EnumResource.RiskTypeConfinedSpaces), typeof(EnumResource))]
        [EnumInfo(Description = "Confined spaces and suffocation")]
        ConfinedSpaces = 106,

        [LocalizedDescription(nameof(EnumResource.RiskTypeElectrocution), typeof(EnumResource))]
        [EnumInfo(Description = "Electrocution")]
        Electrocution = 107,

        [LocalizedDescription(nameof(EnumResource.RiskTypeDangerousEnergy), typeof(EnumResource))]
        [EnumInfo(Description = "Dangerous energy")]
        DangerousEnergy = 108,

        [LocalizedDescription(nameof(EnumResource.RiskTypeFireAndExplosion), typeof(EnumResource))]
        [EnumInfo(Description = "Fire and explosion")]
        FireAndExplosion = 109,

        [LocalizedDescription(nameof(EnumResource.RiskTypeSlipsTripsAndFalls), typeof(EnumResource))]
        [EnumInfo(Description = "Slips, trips and falls")]
        SlipsTripsAndFalls = 110,

        [LocalizedDescription(nameof(EnumResource.RiskTypeManualHandling), typeof(EnumResource))]
        [EnumInfo(Description = "Manual handling")]
        ManualHandling = 111,

        [LocalizedDescription(nameof(EnumResource.RiskTypeLoadingFacility), typeof(EnumResource))]
        [EnumInfo(Description = "Loading facility")]
        LoadingFacility = 112,

        [LocalizedDescription(nameof(EnumResource.RiskTypeEntranceWay), typeof(EnumResource))]
        [EnumInfo(Description = "Entrance way")]
        EntranceWay = 113,

        /// <summary>
        /// This is the last value, 114. The labels here and for the loading facility and entrance
        /// way name places rather than hazards.
        /// </summary>
        [LocalizedDescription(nameof(EnumResource.RiskTypeStockYard), typeof(EnumResource))]
        [EnumInfo(Description = "Stock yard")]
        StockYard = 114
    }
}
