/*
 * Email subscription kinds numbered from 1, so the default value 0 names no member.
 */
namespace BriroBex.Portable.Common.Enums;

public enum EmailSubscriptionType
{
    WeeklyReports = 1,
    TaskAssignments = 2
}
