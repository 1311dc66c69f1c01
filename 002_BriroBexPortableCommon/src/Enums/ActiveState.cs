/*
 * Five activity states, each with an upper-case EnumInfo label worded differently from the member
 * name. For example, RecentlyActive shows CONNECTED and NotActive shows NOT CONNECTED.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum ActiveState
    {
        [EnumInfo(Description = "CONNECTED")]
        RecentlyActive = 0,

        [EnumInfo(Description = "LIMITED")]
        LimitedActivity = 1,

        [EnumInfo(Description = "NO INFO")]
        NoInfo = 2,

        [EnumInfo(Description = "NOT CONNECTED")]
        NotActive = 3,

        [EnumInfo(Description = "NEVER SEEN")]
        NeverSeen = 4
    }
}
