/*
 * Scope a report covers; the values start at 1, so the default of 0 names no member.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum ReportLevel
    {
        PropertyLevel = 1,
        CompanyLevel = 2
    }
}
