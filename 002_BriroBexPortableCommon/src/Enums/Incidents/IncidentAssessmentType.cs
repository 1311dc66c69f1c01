/*
 * Outcomes of an assessment of an injured person's ability to work. Undefined is 0, the default
 * for an unset field, and carries an empty description, while the real choices run from 10 to 13.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    [LocalizedEnum]
    public enum IncidentAssessmentType
    {
        [EnumInfo(Description = "")]
        Undefined = 0,

        [EnumInfo(Description = "Able to continue full duties")]
        FullDuties = 10,

        [EnumInfo(Description = "Able to do light duties")]
        LightDuties = 11,

        [EnumInfo(Description = "Unable to work")]
        UnableToWork = 12,

        [EnumInfo(Description = "Requires assistance at home or for transport")]
        NotApplicable = 13
    }
}
