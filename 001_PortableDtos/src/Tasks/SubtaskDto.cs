using BriroBex.Portable.Common.Enums.Tasks;


namespace Portable.Dtos.Tasks
{
    /// <summary>
    /// Link to another task shown inside a checklist, with the viewer's edit right.
    /// </summary>
    public class SubtaskDto
    {
        public long TaskId { get; set; }
        public string Name { get; set; }
        public TaskStatus TaskStatus { get; set; }
        public bool HasEditPermission { get; set; }
    }
}
