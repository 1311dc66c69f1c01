/*
 * Kinds of authorization code, numbered by position from 0, so Unknown is 0 and is also the
 * default value.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum AuthCodeTypes
    {
        Unknown,
        Kiosk,
        CheckInLink,
        ClaimProperties,
        UserAcceptCompanyInvite,
        TasksSharing,
        AppInvite,
        SetPasswordForPreUser,
        ClaimCompany,
        UpdateEmailSubscription
    }
}
