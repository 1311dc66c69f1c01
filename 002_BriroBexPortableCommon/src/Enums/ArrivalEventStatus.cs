/*
 * Two arrival states, each tied by attribute to a localized description key used for display.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum ArrivalEventStatus
    {
        [LocalizedDescription("StatusCheckedIn")]
        CheckedIn,
        [LocalizedDescription("StatusArrived")]
        Arrived
    }
}
