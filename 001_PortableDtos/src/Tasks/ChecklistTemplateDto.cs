/*
 * Template form of a checklist: an optional ID, a description and plain item texts, with the list
 * starting empty.
 */
using System.Collections.Generic;


namespace Portable.Dtos.Tasks
{

    public class ChecklistTemplateDto
    {
        public long? Id { get; set; }
        public string Description { get; set; }
        public List<string> Items { get; set; } = new List<string>();
    }
}
