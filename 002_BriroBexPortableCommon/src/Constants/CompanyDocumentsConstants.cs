/*
 * Holds the file extensions accepted for company documents and the longest allowed document name.
 */
namespace BriroBex.Portable.Common.Constants
{
    public static class CompanyDocumentsConstants
    {
        /// <summary>
        /// Entries are lowercase with no leading dot, unlike FileConstants.ImageExtensions, so
        /// comparisons need matching case and no dot.
        /// </summary>
        public static readonly string[] AcceptedExtensions =
        {
            "jpg", "jpeg", "png", "gif", "svg","tif",
            "bmp", "jfif","csv", "xlsx", "xls", "xlsm",
            "doc", "docx", "pdf", "xps", "rtf", "txt",
            "mov", "mp4", "wmv", "avi", "mkv", "webm", "mpg",
            "zip", "7z", "rar", "ppt", "pptx", "mp3", "wav",
            "ogg", "pcm", "flac", "aac", "aiff", "m4a","wma"
        };
        public static readonly int DocumentNameMaxLength = 255;
    }
}
