/*
 * Kinds of outgoing email, numbered by position from 0, so LoginLink is 0 and IncidentChanged is
 * 32. Because the values depend on position, inserting, removing or reordering a member changes
 * the number of every member after it wherever that number is stored or sent.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum EmailType
    {
        LoginLink,
        DocumentExpiring,
        ClaimCompany,
        ContractorInviteAccepted,
        DocumentSharedWithYou,
        RiskEliminated,
        WeeklyPropertyVisit,
        PropertyOnboarding,
        PreUserRegistration,
        PrivatePropertyCheckIn,
        DeclineCompanyStaffInvite,
        CompanyMemberInvite,
        CompanyMemberInvitePreUser,
        CompanyRequestToJoin,
        CompanyRequestToJoinApproved,
        CompanyRequestToJoinDenied,
        CompanyAdminPromoted,
        UnwantedCheckInAnswer,
        NewIncident,
        OsiContactInvite,
        TurnOnBiosecurityRecording,
        VisitorHereToSeeYou,
        ShareProperty,
        NewRisk,
        RiskReportUpdated,
        TaskAssignment,
        ForgotPassword,
        PasswordSuccessfullyReset,
        ManualAccountDeletion,
        SelfServeChurned,
        ResetPasswordLink,
        IncidentAssigned,
        IncidentChanged
    }
}
