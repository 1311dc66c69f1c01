/*
 * Full view of one task. It covers core fields and timestamps, creator and assignees, property,
 * images and files, location, company name and logo, field flags, checklists and follow-up
 * actions, and template details. It also holds linked incidents, an audit trail, permission flags,
 * a linked risk and a recurrence schedule. Most collections start empty, but Images,
 * FollowUpActions and RecurringSchedule start null, so readers must check them before use.
 */
using System;
using System.Collections.Generic;
using Portable.Dtos.Images;
using GeoJSON.Net.Feature;
using Portable.Dtos.Properties;
using BriroBex.Portable.Common.DataEnums.Tasks;
using BriroBex.Portable.Common.Enums.Tasks;
using Portable.Dtos.User;

namespace Portable.Dtos.Tasks
{

    public class TaskDto
    {
        public long Id { get; set; }
        public string Title { get; set; }
        public TaskStatus Status { get; set; }
        public string Description { get; set; }
        public DateTime? DueDateUtc { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime LastModifiedUtc { get; set; }
        /// <summary>
        /// Visibility defaults to Public here, whereas TaskCreateDto and TaskUpdateDto leave it at
        /// the enum's default value.
        /// </summary>
        public TaskVisibility Visibility { get; set; } = TaskVisibility.Public;
        public string Color { get; set; }

        public UserProfileDto Creator { get; set; }
        public List<UserProfileDto> Assignees { get; set; } = new List<UserProfileDto>();

        public PropertyNameDto Property { get; set; }
        public List<ImageDto> Images { get; set; }
        public List<FileInfoDto> Files { get; set; } = new List<FileInfoDto>();
        /// <summary>
        /// Raw image contents, held as one byte array per list entry; the list starts empty,
        /// separately from the ImageDto list above.
        /// </summary>
        public List<byte[]> ImageFilesData { get; set; } = new List<byte[]>();

        public LocationDto Location { get; set; }
        /// <summary>
        /// A GeoJSON form of the location, kept beside the LocationDto; both may be null.
        /// </summary>
        public Feature LocationFeature { get; set; }

        public string CompanyName { get; set; }
        public ImageDto CompanyLogo { get; set; }

        public bool HasPropertyField { get; set; }
        public bool HasDueDateField { get; set; }
        public bool HasLocationField { get; set; }
        public bool HasColorField { get; set; }
        public bool HasVisibilityField { get; set; }

        public List<ChecklistDto> Checklists { get; set; } = new List<ChecklistDto>();
        public ChecklistDto FollowUpActions { get; set; }

        public long? TemplateId { get; set; }
        public string TemplateName { get; set; }

        public List<LinkedIncidentDto> LinkedIncidents { get; set; } = new List<LinkedIncidentDto>();

        /// <summary>
        /// The list is typed as the base audit class, so subclasses such as
        /// TaskStatusChangedAuditDto, with their old and new values, fit in the same list.
        /// </summary>
        public List<TaskAuditDto> Audits { get; set; } = new List<TaskAuditDto>();

        public bool IsVisibilityEditable { get; set; }
        public bool CanDelete { get; set; }

        public string LinkedRiskUrl { get; set; }
        public bool CanAccessLinkedRisk { get; set; }

        public TaskRecurringScheduleDto RecurringSchedule { get; set; }
    }
}
