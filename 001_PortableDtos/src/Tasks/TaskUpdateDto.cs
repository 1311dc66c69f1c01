/*
 * Carries an edit to an existing task: text, visibility, status, location, dates, colour,
 * assignees and property, plus change lists for images and files and an optional recurrence
 * schedule. Unlike TaskCreateDto, location arrives as a LocationDto beside the GeoJSON feature,
 * not as a Point.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums.Tasks;
using BriroBex.Portable.Common.DataEnums.Tasks;
using Portable.Dtos.Images;
using GeoJSON.Net.Feature;


namespace Portable.Dtos.Tasks
{

    public class TaskUpdateDto
    {
        /// <summary>
        /// This is set to the current UTC time when the object is constructed. A sender that never
        /// assigns it therefore sends the construction time.
        /// </summary>
        public DateTime RequestTimeUtc { get; set; } = DateTime.UtcNow;

        public string Description { get; set; }
        public TaskVisibility Visibility { get; set; }
        public string Title { get; set; }
        public TaskStatus Status { get; set; }
        public Feature LocationFeature { get; set; }
        public LocationDto Location { get; set; }
        public DateTime? DueDateUtc { get; set; }
        public DateTime CreatedUtc { get; set; }
        public string Color { get; set; }

        public List<long> AssigneeIds { get; set; } = new List<long>();

        /// <summary>
        /// Images change through three lists: new ones to add, existing ones to update, and IDs to
        /// delete. Files use one add list and one list of IDs to remove, and all five lists start
        /// empty.
        /// </summary>
        public List<ImageToAddDto> ImagesToAdd { get; set; } = new List<ImageToAddDto>();
        public List<ImageToUpdateDto> ImagesToUpdate { get; set; } = new List<ImageToUpdateDto>();
        public List<long> ImagesToDelete { get; set; } = new List<long>();
        public List<FileUploadDto> AddedFiles { get; set; } = new List<FileUploadDto>();
        public List<long> RemovedFileIds { get; set; } = new List<long>();

        public List<ChecklistDto> Checklists { get; set; } = new List<ChecklistDto>();
        public ChecklistDto FollowUpActions { get; set; }
        public long? PropertyId { get; set; }

        public TaskRecurringScheduleDto RecurringSchedule { get; set; }
        public bool UpdateRecurringSchedule { get; set; }
    }
}
