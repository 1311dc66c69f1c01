/*
 * Limits for task titles, assignees, images, files, templates and checklists, plus the task file
 * URL template and the allowed file types. AllowedFileTypes is derived from AllowedFileTypeGroups.
 */
using System.Collections.Generic;
using System.Linq;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Extensions;

namespace BriroBex.Portable.Common.Constants;

public static class TaskConstants
{
    public const int TitleMaxLength = 75;

    public const int MaxAssignees = 1000;

    //tasks images
    public const int MaxImages = 5;

    //files
    public const int MaxFiles = 5;

    public const int MaxImageSize = 2048; // in kb

    public const string Unassigned = nameof(Unassigned);

    /// <summary>
    /// {0} fills the segment after tasks and {1} the segment after files.
    /// </summary>
    public const string FileUrlTemplate = "api/tasks/{0}/files/{1}";

    public const int TemplateNameMaxLength = 75;

    public const int ChecklistDescriptionMaxLength = 500;
    public const int ChecklistItemNotesMaxLength = 500;

    public const int ChecklistItemMaxLength = 250;

    public static readonly IEnumerable<FileTypeGroup> AllowedFileTypeGroups = new HashSet<FileTypeGroup>
    {
        FileTypeGroup.Archive,
        FileTypeGroup.Audio,
        FileTypeGroup.Documents,
        FileTypeGroup.Images,
        FileTypeGroup.Presentation,
        FileTypeGroup.Spreadsheets,
        FileTypeGroup.Video
    };

    /// <summary>
    /// Evaluated lazily on each enumeration. It must stay after AllowedFileTypeGroups, because
    /// static initialisers run in declaration order.
    /// </summary>
    public static readonly IEnumerable<FileType> AllowedFileTypes = AllowedFileTypeGroups.SelectMany(g => g.GetFileTypes());
}
