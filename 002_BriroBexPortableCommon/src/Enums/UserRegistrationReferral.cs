/*
 * Sources that led a user to register, numbered 0 to 12 without gaps, with Unknown as the default.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum UserRegistrationReferral
    {
        Unknown = 0,
        Sign = 1,
        EdmEmail = 2,
        CheckInSms = 3,
        CheckInEmail = 4,
        InvitedByPropertyTeam = 5,
        MarketingWebsite = 6,
        SharedCheckInLink = 7,
        OsiContactInvite = 8,
        ContractorInvite = 9,
        Kiosk = 10,
        Web = 11,
        Event = 12
    }
}
