/*
 * How badly property was damaged, or that it was stolen. The repair levels rise by ten from
 * NoRepair at 10 to Unrepairable at 40, so a larger value means more repair. Theft sits above them
 * at 50, and Undefined at 0 is the default.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    [LocalizedEnum]
    public enum IncidentDamageSeverityOrTheft
    {
        [EnumInfo(Description = "---------")]
        Undefined = 0,

        [EnumInfo(Description = "No repairs required")]
        NoRepair = 10,

        [EnumInfo(Description = "Minor repairs required")]
        MinorRepair = 20,

        [EnumInfo(Description = "Major repairs required")]
        MajorRepair = 30,

        [EnumInfo(Description = "Unrepairable")]
        Unrepairable = 40,

        [EnumInfo(Description = "Theft")]
        Theft = 50
    }
}
