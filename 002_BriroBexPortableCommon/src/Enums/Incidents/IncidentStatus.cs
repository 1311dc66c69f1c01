/*
 * Review states of an incident, starting at Unreviewed (0), the default. Each localization key is
 * "IncidentStatus" followed by the member name.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    public enum IncidentStatus
    {
        [LocalizedDescription("IncidentStatusUnreviewed")]
        Unreviewed = 0,

        [LocalizedDescription("IncidentStatusReviewing")]
        Reviewing = 1,

        [LocalizedDescription("IncidentStatusClosed")]
        Closed = 2
    }
}
