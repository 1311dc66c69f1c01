/*
 * Consecutive due-date filter choices from 0 to 6. The last two name a boundary date that this
 * enum does not hold.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Tasks
{
    [LocalizedEnum]
    public enum TasksDueDateFilter
    {
        Overdue = 0,

        DueToday = 1,

        DueTomorrow = 2,

        DueNext7Days = 3,

        DueNext28Days = 4,

        DueBeforeThisDate = 5,

        DueAfterThisDate = 6
    }
}
