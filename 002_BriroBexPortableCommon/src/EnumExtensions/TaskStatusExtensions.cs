/*
 * Treats archived tasks as completed.
 */
using BriroBex.Portable.Common.Enums.Tasks;

namespace BriroBex.Portable.Common.EnumExtensions
{
    public static class TaskStatusExtensions
    {
        public static bool IsCompleted(this TaskStatus status)
        {
            // Both Completed and Archived return true; every other status returns false.
            return status is TaskStatus.Completed or TaskStatus.Archived;
        }
    }
}
