/*
 * Filters, sorts and pages a task query. It holds ID lists for properties, assignees, owning
 * companies and creators, status and visibility lists, search text, due and created date bounds, a
 * lifecycle value and a last-modified cutoff.
 */
using System;
using System.Collections.Generic;
using Portable.Dtos.Enums;
using BriroBex.Portable.Common.Enums.Tasks;
using BriroBex.Portable.Common.DataEnums.Tasks;


namespace Portable.Dtos.Tasks
{

    public class TasksFilterDto
    {
        public List<long> PropertyIds { get; set; } = new List<long>();
        public string SearchText { get; set; }
        public List<long> AssigneeIds { get; set; } = new List<long>();
        public List<long> OwningCompanyIds { get; set; } = new List<long>();
        public List<long> CreatorIds { get; set; } = new List<long>();
        public List<TaskStatus> Statuses { get; set; } = new List<TaskStatus>();
        public List<TaskVisibility> Visibilities { get; set; } = new List<TaskVisibility>();
        public TasksDueDateFilter? DueDate { get; set; }
        public DateTime? DueAfterUtc { get; set; }
        public DateTime? DueBeforeUtc { get; set; }
        public DateTime? CreatedAfterUtc { get; set; }
        public DateTime? CreatedBeforeUtc { get; set; }
        public TaskLifecycle TaskLifecycle { get; set; }
        public DateTime? LastModifiedSinceUtc { get; set; }
        /// <summary>
        /// Skip defaults to zero, and Take is nullable, so a request can leave the page size unset.
        /// ThenByTitle is a separate flag beside SortDto, which starts sorting by Status in
        /// ascending order.
        /// </summary>
        public TaskSortDto SortDto { get; set; } = new TaskSortDto();
        public int Skip { get; set; }
        public int? Take { get; set; }
        public bool ThenByTitle { get; set; }
    }
}
