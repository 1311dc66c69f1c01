/*
 * Carries the data for creating a task. This includes optional property, company and template IDs,
 * assignees, text, visibility, status, location, due date, colour, field flags, a source checkbox
 * and conversion action, images, files, checklists, follow-up actions and an optional recurrence
 * schedule. Every list and FollowUpActions start as empty instances rather than null, while
 * RecurringSchedule and both location values start null.
 */
using System;
using System.Collections.Generic;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using Portable.Dtos.Images;
using BriroBex.Portable.Common.Enums.Tasks;
using BriroBex.Portable.Common.DataEnums.Tasks;


namespace Portable.Dtos.Tasks
{

    public class TaskCreateDto
    {
        public long? PropertyId { get; set; }
        public long? CompanyId { get; set; }
        public List<long> AssigneeIds { get; set; } = new List<long>();
        public long? TemplateId { get; set; }

        public string Description { get; set; }
        public TaskVisibility Visibility { get; set; }
        public string Title { get; set; }
        public TaskStatus Status { get; set; }
        /// <summary>
        /// Location is held in two separate slots, a GeoJSON Feature and a GeoJSON Point.
        /// </summary>
        public Feature LocationFeature { get; set; }
        public Point Location { get; set; }
        public DateTime? DueDateUtc { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// These flags have no initializer, so they start false, unlike the true defaults in
        /// SharedTaskDto and TaskTemplateDto.
        /// </summary>
        public bool HasPropertyField { get; set; }
        public bool HasDueDateField { get; set; }
        public bool HasLocationField { get; set; }
        public bool HasColorField { get; set; }
        public bool HasVisibilityField { get; set; }
        public long? ConvertedCheckboxId { get; set; }
        public TaskConversionActionType ActionType { get; set; }

        public List<ImageToAddDto> ImagesToAdd { get; set; } = new List<ImageToAddDto>();

        public List<FileUploadDto> AddedFiles { get; set; } = new List<FileUploadDto>();

        public List<ChecklistDto> Checklists { get; set; } = new List<ChecklistDto>();
        public ChecklistDto FollowUpActions { get; set; } = new ChecklistDto();
        public TaskRecurringScheduleDto RecurringSchedule { get; set; }
        public DateTime? RequestedUtc { get; set; }
    }
}
