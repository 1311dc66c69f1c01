/*
 * Groups of users a push notification can be aimed at, identified by explicit numbers. The numbers
 * are 0 and then 3 to 18, with no member at 1 or 2. Because every value is explicit, adding or
 * reordering members leaves the existing numbers unchanged.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum PushNotificationTargetCategory
    {
        Self = 0,
        FarmAdminsIncludingLimitedAlertsAndAllCheckedInUsers = 3,
        NotifiableFarmAdminsAndCheckedInFarmTeamMembers = 4,
        TeamLeaders = 5,
        SelfIosOnly = 6,
        NotifiableFarmAdminsAndCheckedInFarmTeamMembersExcludeSelf = 7,
        TeamLeadersExcludeFarmAdmins = 8,
        AllCheckedInUsersExcludeSelf = 9,
        ToTargetUser = 10,
        ToTargetUserExcludingSelf = 11,
        PropertyAdminsExcludingSelf = 12,
        FarmAdminsIncludingLimitedAlertsAndCompanyAdminsWithEnabledRiskIncidentNotifications = 13,
        FarmAdminsAndCompanyAdminsWithEnabledEndOfDayNotifications = 14,
        PropertyAdminsAndContactExcludingSelf = 15,
        NotifiableCheckedInPropertyTeamMembersExcludeSelf = 16,
        CompanyAdminsForCompanyIncident = 17,
        PropertyAdminsExcludingSelfForTask = 18
    }
}
