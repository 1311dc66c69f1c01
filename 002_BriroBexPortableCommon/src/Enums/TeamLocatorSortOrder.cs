/*
 * Sort orders for the team locator. After Unknown (0), each field has an ascending and a
 * descending member. Ascending takes the odd value and descending the even one; for example,
 * TeamAsc is 3 and TeamDesc is 4.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum TeamLocatorSortOrder
    {
        Unknown = 0,
        TeamMemberAsc = 1,
        TeamMemberDesc = 2,
        TeamAsc = 3,
        TeamDesc = 4,
        TimeOverdueAsc = 5,
        TimeOverdueDesc = 6,
        PropertyLocatedAtAsc = 7,
        PropertyLocatedAtDesc = 8,
        CheckInTimeUtcAsc = 9,
        CheckInTimeUtcDesc = 10,
        CheckOutTimeUtcAsc = 11,
        CheckOutTimeUtcDesc = 12,
        DurationAsc = 13,
        DurationDesc = 14
    }
}
