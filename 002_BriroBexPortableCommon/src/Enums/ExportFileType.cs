/*
 * Export formats numbered by position, so Csv is 0 and the default value.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum ExportFileType
    {
        Csv,
        CombinedCsv,
        Pdf
    }
}
