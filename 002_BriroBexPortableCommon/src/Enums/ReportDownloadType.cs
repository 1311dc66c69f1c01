/*
 * File formats a report can be downloaded in; the values start at 1, so 0 names no member.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum ReportDownloadType
    {
        [EnumInfo(Description = "Csv")] Csv = 1,
        [EnumInfo(Description = "Pdf")] Pdf = 2
    }
}
