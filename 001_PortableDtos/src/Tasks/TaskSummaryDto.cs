/*
 * A lighter task record for lists: ID, title, status, due, modified and created times, assignees,
 * property, and recurring and deletable flags. Unlike TaskDto, it carries a plain IsRecurring flag
 * instead of the full schedule.
 */
using System;
using System.Collections.Generic;
using Portable.Dtos.Properties;
using BriroBex.Portable.Common.Enums.Tasks;
using Portable.Dtos.User;

namespace Portable.Dtos.Tasks
{

    public class TaskSummaryDto
    {
        public long Id { get; set; }
        public string Title { get; set; }
        public TaskStatus Status { get; set; }
        public DateTime? DueDateUtc { get; set; }
        public DateTime LastModifiedUtc { get; set; }
        public DateTime CreatedUtc { get; set; }
        public List<UserProfileDto> Assignees { get; set; } = new List<UserProfileDto>();
        public PropertyNameDto Property { get; set; }
        public bool IsRecurring { get; set; }
        public bool CanDelete { get; set; }
    }
}
