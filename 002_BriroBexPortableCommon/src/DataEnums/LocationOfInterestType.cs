/*
 * Location kinds are numbered in bands: the 100s, the 900s and the 1500s in steps of ten.
 * Undefined is -1, so the enum's default value, 0, is Other rather than Undefined.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.DataEnums
{
    [LocalizedEnum]
    public enum LocationOfInterestType
    {
        Undefined = -1,
        Other = 0,

        Vines = 100,
        Orchard = 101,
        Crops = 102,
        Paddock = 103,
        Forestry = 104,

        Vegetation = 900,
        YardUtilityBuilding = 901,
        RoadAccessWay = 902,
        ParkingLoadingZone = 903,

        CultivationRow = 1500,
        Fence = 1510,
        OverheadUtility = 1520,
        UndergroundUtility = 1530,
        PathsRoadsTracks = 1540,
        Water = 1550
    }
}
