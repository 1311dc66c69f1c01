/*
 * A reusable task template. It holds an optional ID, a creator, an optional company, a name and
 * company name, a description, checklist templates and a last-modified time, plus defaults for
 * field flags, colour and visibility.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.Constants;
using BriroBex.Portable.Common.DataEnums.Tasks;


namespace Portable.Dtos.Tasks
{

    public class TaskTemplateDto
    {
        public long? Id { get; set; }
        public long CreatorId { get; set; }
        public long? CompanyId { get; set; }
        public string Name { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// Description defaults to an empty string rather than null.
        /// </summary>
        public string Description { get; set; } = "";
        public List<ChecklistTemplateDto> Checklists { get; set; } = new List<ChecklistTemplateDto>();
        public DateTime LastModifiedUtc { get; set; }

        /// <summary>
        /// Every field flag defaults to true, colour to TaskColors.Default and visibility to
        /// Public, so a new template starts with every optional field enabled.
        /// </summary>
        public bool HasPropertyField { get; set; } = true;
        public bool HasDueDateField { get; set; } = true;
        public bool HasLocationField { get; set; } = true;
        public bool HasColorField { get; set; } = true;
        public string Color { get; set; } = TaskColors.Default;
        public bool HasVisibilityField { get; set; } = true;
        public TaskVisibility Visibility { get; set; } = TaskVisibility.Public;
    }
}
