/*
 * Relationship of the involved person to the workplace. The display text differs from the member
 * names; for example, Contractor is shown as "Work visitor" and Visitor as "Casual visitor".
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    [LocalizedEnum]
    public enum IncidentEmploymentStatus
    {
        [EnumInfo(Description = "---------")]
        Undefined = 0,

        [EnumInfo(Description = "Owner or employee")]
        Employee = 10,

        [EnumInfo(Description = "Work visitor")]
        Contractor = 11,

        [EnumInfo(Description = "Casual visitor")]
        Visitor = 12
    }
}
