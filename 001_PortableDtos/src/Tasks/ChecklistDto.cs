/*
 * A checklist with an optional ID and a description, holding checkbox items and subtask
 * references; both lists start empty.
 */
using System.Collections.Generic;


namespace Portable.Dtos.Tasks
{

    public class ChecklistDto
    {
        public long? Id { get; set; }
        public string Description { get; set; }
        public List<CheckboxDto> Checkboxes { get; set; } = new List<CheckboxDto>();
        public List<SubtaskDto> Subtasks { get; set; } = new List<SubtaskDto>();
    }
}
