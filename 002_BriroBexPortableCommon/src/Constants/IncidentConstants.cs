/*
 * Gathers limits and fixed lists for incidents: file and image counts, field length caps, a file
 * URL template and common locations. The allowed file types come from expanding a set of allowed
 * file type groups.
 */
using System.Collections.Generic;
using System.Linq;
using BriroBex.Portable.Common.Extensions;
using BriroBex.Portable.Common.Enums;

namespace BriroBex.Portable.Common.Constants
{
    public static class IncidentConstants
    {
        public const int MaxFiles = 5;

        public const int MaxImageSize = 2048;
        public const int MaxImages = 5;

        // Validation constants.
        public const int TitleMaxLength = 100;
        public const int DescriptionMaxLength = 1000;
        public const int ContributingFactorMaxLength = 1000;
        public const int OtherMaxLength = 50;
        public const int EquipmentAssetAffectedMaxLength = 512;
        public const int InvestigationNotesMaxLength = 10000;
        public const int LocationOnPropertyMaxLength = 50;

        /// <summary>
        /// Filled by string.Format: {0} becomes the segment after incidents and {1} the segment
        /// after files.
        /// </summary>
        public const string FileUrlTemplate = "api/incidents/{0}/files/{1}";

        // List of common locations used in the SPA.
        public static readonly List<string> CommonLocations = new()
        {
            "Bush area",
            "Feed storage area",
            "Field",
            "Hazardous substance storage",
            "Other buildings",
            "Shed",
            "Stock lanes/Roadways",
            "Stock yards",
            "Waterways, effluent ponds and lakes"
        };

        /// <summary>
        /// A HashSet, so each group appears once; exposed as IEnumerable, so callers get no add
        /// method through this type.
        /// </summary>
        public static readonly IEnumerable<FileTypeGroup> AllowedFileTypeGroups = new HashSet<FileTypeGroup>
        {
            FileTypeGroup.Archive, FileTypeGroup.Audio, FileTypeGroup.Documents,
            FileTypeGroup.Images, FileTypeGroup.Presentation, FileTypeGroup.Spreadsheets, FileTypeGroup.Video
        };

        /// <summary>
        /// Must stay declared after AllowedFileTypeGroups, since static fields initialize in
        /// textual order and a reversed order would hand null to SelectMany. The expansion is lazy
        /// and reruns GetFileTypes on every enumeration, and a type listed in two groups appears
        /// twice.
        /// </summary>
        public static readonly IEnumerable<FileType> AllowedFileTypes =
            AllowedFileTypeGroups.SelectMany(g => g.GetFileTypes());
    }
}
