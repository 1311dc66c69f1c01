/*
 * Severity scale for an incident. Values rise from Insignificant at 10 to Fatality at 14, which is
 * shown as "Extreme". A check such as value >= Moderate (12) selects Moderate, Major and Fatality.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    [LocalizedEnum]
    public enum IncidentHowSerious
    {
        [EnumInfo(Description = "---------")]
        Undefined = 0,

        [EnumInfo(Description = "Insignificant (e.g. no first aid)")]
        Insignificant = 10,

        [EnumInfo(Description = "Minor (e.g. minor injury first aid)")]
        Minor = 11,

        [EnumInfo(Description = "Moderate (e.g. injury, days lost)")]
        Moderate = 12,

        [EnumInfo(Description = "Major (e.g. serious injury, immediate medical)")]
        Major = 13,

        [EnumInfo(Description = "Extreme (e.g. fatality)")]
        Fatality = 14
    }
}
