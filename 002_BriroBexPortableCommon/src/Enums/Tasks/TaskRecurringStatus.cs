/*
 * Two-state switch for whether a task recurs; Disabled is the default.
 */
namespace BriroBex.Portable.Common.Enums.Tasks
{
    public enum TaskRecurringStatus
    {
        Disabled = 0,

        Enabled = 1
    }
}
