/*
 * Kinds of emergency marker, each with a localized description key equal to its name, except
 * Unknown, whose key is UnknownMarkerType.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum EmergencyLocationType
    {
        [LocalizedDescription("UnknownMarkerType")]
        Unknown = 0,
        /// <summary>
        /// FireExtinguisher is pinned to 10 and the rest follow by one, so AED is 14 and
        /// HazardousSubstancesStorage is 18.
        /// </summary>
        [LocalizedDescription("FireExtinguisher")]
        FireExtinguisher = 10,
        [LocalizedDescription("FirstAidKit")]
        FirstAidKit,
        [LocalizedDescription("AssemblyPoint")]
        AssemblyPoint,
        [LocalizedDescription("HelicopterLandingPoint")]
        HelicopterLandingPoint,
        [LocalizedDescription("AED")]
        AED,
        [LocalizedDescription("WaterSource")]
        WaterSource,
        [LocalizedDescription("SpillKit")]
        SpillKit,
        [LocalizedDescription("ElectricalBoard")]
        ElectricalBoard,
        [LocalizedDescription("HazardousSubstancesStorage")]
        HazardousSubstancesStorage
    }
}
