using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Tasks
{
    [LocalizedEnum]
    public enum TaskStatus
    {
        [EnumInfo(Description = "")]
        Undefined = 0,

        [EnumInfo(Description = "To do")]
        ToDo = 1,

        /// <summary>
        /// Completed is shown to users as Done.
        /// </summary>
        [EnumInfo(Description = "Done")]
        Completed = 90,

        [EnumInfo(Description = "Archived")]
        Archived = 95
    }
}
