/*
 * Limits and labels for risks: text lengths, mitigation, image and file counts, display headings,
 * date formats, a file URL template and the allowed file types. AllowedFileTypes is derived from
 * AllowedFileTypeGroups.
 */
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Extensions;
using System.Collections.Generic;
using System.Linq;

namespace BriroBex.Portable.Common.Constants
{
    public static class RiskConstants
    {
        public const int DescriptionLength = 280;

        public const int RiskGroupLength = 30;

        public const int MitigationCount = 3;

        public const int MitigationDescriptionLength = 250;

        public const int TitleLength = 75;

        // Field Column Headings
        public const string Description = "Safety information and other details";
        public const string Likelihood = "Exposure likelihood";
        public const string PotentialHarm = "Consequence";
        public const string Severity = "Severity rating";
        public const string Title = "Short summary of risk";
        public const string DiscardReason = "Reason";
        public const string Type = "Risk category";

        public const string RiskId = "Risk ID";

        /// <summary>
        /// The same layout is written twice, once in .NET tokens and once in a JavaScript token
        /// style: day, short month, year, 12-hour time with AM or PM, and a UTC offset.
        /// </summary>
        public const string DateTimeFormat = "dd MMM yyyy hh:mm tt zzz";
        public const string JavaScriptDateTimeFormat = "DD MMM YYYY hh:mm A Z";

        //risk images
        public const int MaxImages = 5;

        // File attachments
        public const int MaxFiles = 5;
        public const int MaxImageSize = 2048; // in kb

        /// <summary>
        /// {0} fills the segment after risks and {1} the segment after files, so formatting with 7
        /// and 3 gives api/risks/7/files/3.
        /// </summary>
        public const string FileUrlTemplate = "api/risks/{0}/files/{1}";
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
        /// Deferred SelectMany: each enumeration calls GetFileTypes on every group again. This
        /// field must stay below AllowedFileTypeGroups, because static fields initialise in
        /// declaration order and an earlier position would read null.
        /// </summary>
        public static readonly IEnumerable<FileType> AllowedFileTypes = AllowedFileTypeGroups.SelectMany(g => g.GetFileTypes());
    }
}
