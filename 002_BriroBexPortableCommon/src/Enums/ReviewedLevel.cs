/*
 * Filters by review state, numbered implicitly 0 to 3, so AllNonArchived is the default.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum ReviewedLevel
    {
        AllNonArchived,
        Reviewed,
        Unreviewed,
        Archived
    }
}
