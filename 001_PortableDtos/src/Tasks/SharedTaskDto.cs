/*
 * Presents one task in shared form. It holds the reporter, assignees, images, location and
 * property details, title, description, status, dates, colour, checklists and template ID, plus
 * delete and visibility-edit permissions and a linked risk URL with an access flag. Images has no
 * default and may be null, while assignees and checklists start empty.
 */
using System;
using System.Collections.Generic;
using Portable.Dtos.Images;
using Portable.Dtos.Properties;
using Portable.Dtos.Enums;
using BriroBex.Portable.Common.Enums.Tasks;
using Portable.Dtos.User;

namespace Portable.Dtos.Tasks
{


public class SharedTaskDto
{
    public long Id { get; set; }
    public UserProfileDto Reporter { get; set; }
    public List<UserProfileDto> Assignees { get; set; } = new List<UserProfileDto>();
    public List<ImageDto> Images { get; set; }

    public LocationDto Location { get; set; }
    public PropertyNameDto Property { get; set; }
    public PropertyLocationDto PropertyLocation { get; set; }

    /// <summary>
    /// These five flags default to true, whereas TaskDto and TaskCreateDto leave theirs at false,
    /// so a new instance has every optional field switched on.
    /// </summary>
    public bool HasPropertyField { get; set; } = true;
    public bool HasDueDateField { get; set; } = true;
    public bool HasLocationField { get; set; } = true;
    public bool HasColorField { get; set; } = true;
    public bool HasVisibilityField { get; set; } = true;

    public string Description { get; set; }
    public string Title { get; set; }
    public TaskStatus Status { get; set; }
    public DateTime? DueDateUtc { get; set; }
    public DateTime CreatedUtc { get; set; }
    public string Color { get; set; }
    public List<ChecklistDto> Checklists { get; set; } = new List<ChecklistDto>();
    public long? TemplateId { get; set; }

    public bool IsVisibilityEditable { get; set; }
    public bool CanDelete { get; set; }
    public string LinkedRiskUrl { get; set; }
    public bool CanAccessLinkedRisk { get; set; }
}
}
