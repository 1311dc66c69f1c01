/*
 * Factors that contributed to an incident, each with display text. Undefined is 0 and is the
 * default for unset fields. The real factors rise in steps of ten from 10 to 120, in alphabetical
 * order of the member names.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    [LocalizedEnum]
    public enum IncidentContributingFactor
    {
        [EnumInfo(Description = "---------")]
        Undefined = 0,

        [EnumInfo(Description = "Animals")]
        Animals = 10,

        [EnumInfo(Description = "Chemicals")]
        Chemicals = 20,

        [EnumInfo(Description = "Environment")]
        Environment = 30,

        [EnumInfo(Description = "Fault")]
        Fault = 40,

        [EnumInfo(Description = "Manual Handling")]
        ManualHandling = 50,

        [EnumInfo(Description = "Mechanical Equipment")]
        MechanicalEquipment = 60,

        [EnumInfo(Description = "Motorbike")]
        Motorbike = 70,

        [EnumInfo(Description = "Quad bike")]
        QuadBike = 80,

        [EnumInfo(Description = "Terrain")]
        Terrain = 90,

        [EnumInfo(Description = "Tools/Stationary Equipment")]
        ToolsStationaryEquipment = 100,

        [EnumInfo(Description = "Vehicle")]
        Vehicle = 110,

        /// <summary>
        /// Other holds the top value, 120, so it sorts after every named factor.
        /// </summary>
        [EnumInfo(Description = "Other")]
        Other = 120
    }
}
