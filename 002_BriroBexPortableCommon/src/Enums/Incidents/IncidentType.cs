/*
 * Top-level categories of a reported incident. They rise by ten from Injury at 10 to Other at 80,
 * with Undefined at 0 as the unset default.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    [LocalizedEnum]
    public enum IncidentType
    {
        [EnumInfo(Description = "---------")]
        Undefined = 0,

        [EnumInfo(Description = "Injury")]
        Injury = 10,

        /// <summary>
        /// One category covers both damage to and theft of a vehicle, as its display text shows.
        /// </summary>
        [EnumInfo(Description = "Vehicle Damage/Theft")]
        Vehicle = 20,

        [EnumInfo(Description = "Equipment/Asset Damage/Theft")]
        EquipmentOrAssetDamage = 30,

        [EnumInfo(Description = "Near Miss")]
        NearMiss = 40,

        [EnumInfo(Description = "Safety Observation")]
        SafetyObservation = 50,

        [EnumInfo(Description = "Unsafe Act")]
        UnsafeAct = 60,

        [EnumInfo(Description = "Environmental")]
        Environmental = 70,

        [EnumInfo(Description = "Other")]
        Other = 80
    }    
}
