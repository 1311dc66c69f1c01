/*
 * Kinds of report, starting at 1. The display text differs from some member names; for example,
 * FarmVisits is shown as "Visitors" and BiosecurityMovements as "Movements".
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum ReportType
    {
        [EnumInfo(Description = "Incidents")]
        Incidents = 1,

        [EnumInfo(Description = "Risks")]
        Risks = 2,

        [EnumInfo(Description = "Visitors")]
        FarmVisits = 3,

        [EnumInfo(Description = "Movements")]
        BiosecurityMovements = 4,
    }
}
