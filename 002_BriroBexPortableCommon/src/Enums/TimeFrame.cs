/*
 * Date ranges for filtering, each with display text. Today is 0 and the default. Fixed ranges run
 * 1 to 5, and CustomRange is 6, shown as "Custom".
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum TimeFrame
    {
        [EnumInfo(Description = "Today")]
        Today = 0,

        [EnumInfo(Description = "Yesterday")]
        Yesterday = 1,

        [EnumInfo(Description = "7 Days")]
        SevenDays = 2,

        [EnumInfo(Description = "30 Days")]
        ThirtyDays = 3,

        [EnumInfo(Description = "This Month")]
        ThisMonth = 4,

        [EnumInfo(Description = "Last Month")]
        LastMonth = 5,

        [EnumInfo(Description = "Custom")]
        CustomRange = 6,
    }
}
