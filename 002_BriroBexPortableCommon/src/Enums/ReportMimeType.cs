/*
 * Content types for report files. Each member's EnumInfo description holds its standard MIME type
 * string; for example, Zip has application/zip.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum ReportMimeType
    {
        [EnumInfo(Description = "text/csv")]
        Csv = 10,

        [EnumInfo(Description = "application/pdf")]
        Pdf = 20,

        [EnumInfo(Description = "application/zip")]
        Zip = 30
    }
}
