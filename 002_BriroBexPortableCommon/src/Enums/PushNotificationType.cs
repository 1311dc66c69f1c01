/*
 * Kinds of push notification, identified by fixed numbers. Unknown is 0, so an unset or
 * unrecognised-by-default value reads as Unknown.
 */
namespace BriroBex.Portable.Common.Enums
{
    // The values of each item are what must match up between API, Apple and Google - never change them
    // Always add new numbers to the end
    public enum PushNotificationType
    {
        Unknown = 0,
        SignIn = 1,
        SignOut = 2,
        OnFarmNotSignedIn = 3,
        RiskReported = 4,
        RiskCreatedOrUpdated = 5,
        PropertyIncidentReported = 6,
        EtdUserWarning = 7,
        EtdUserExpired = 8,
        EtdManagerExpired = 9,
        EtdManagerUpdate = 10,
        EtdManagerCheckOut = 11,
        EtdManagerReCheckIn = 12,
        CompanyIncidentReported = 13,
        RiskReportedByTeamMember = 14,
        SilentPing = 15,
        Chat = 16,
        /// <summary>
        /// No member has the value 17, so the sequence jumps from Chat at 16 to this member at 18.
        /// </summary>
        UpdateCheckInState = 18,
        NearbyProperty = 19,
        HighRiskJobAlert = 20,
        EndOfDayUser = 21,
        ProfileUpdatedByCompanyAdmin = 22,
        CheckOutReminder = 23,
        TaskAssigned = 24,
        TaskStateChanged = 25,
        TaskCreatedForProperty = 26,
        EndOfDayAdmin = 27,
        AppLink = 28,
        NotifyHostVisitorHasArrived = 29,
        CheckInReminder = 30,
        CheckedOutByPropertyAdmin = 31,
        UnwantedCheckInAnswer = 32,
        DocumentCloseToExpiryDate = 33,
        VisitorAutoArrival = 34,
        VisitorAutoDeparture = 35,
        SelfAutoArrival = 36,
        SelfAutoDeparture = 37,
        StartAppToEnableHighAccuracyMode = 38,
        /// <summary>
        /// This is the highest value, 39, so the next member added takes 40.
        /// </summary>
        PauseHighAccuracyMode = 39
    }
}
