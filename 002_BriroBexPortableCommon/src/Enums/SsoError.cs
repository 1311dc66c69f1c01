/*
 * Failure reasons from the single sign-on flow, numbered 0 to 10. Each localization key is
 * "SsoError" followed by the member name; for example, ErrorGeneratingTokens maps to
 * "SsoErrorErrorGeneratingTokens". NotInAuthFlow is 0, so it is also what an unset value reads as.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum SsoError
    {
        [LocalizedDescription("SsoErrorNotInAuthFlow")]
        NotInAuthFlow = 0,

        [LocalizedDescription("SsoErrorInvalidProvider")]
        InvalidProvider = 1,

        [LocalizedDescription("SsoErrorNoEmailClaim")]
        NoEmailClaim = 2,

        [LocalizedDescription("SsoErrorUserDoesNotExist")]
        UserDoesNotExist = 3,

        [LocalizedDescription("SsoErrorUserExists")]
        UserExists = 4,

        [LocalizedDescription("SsoErrorErrorGeneratingTokens")]
        ErrorGeneratingTokens = 5,

        [LocalizedDescription("SsoErrorNoRefreshToken")]
        NoRefreshToken = 6,

        [LocalizedDescription("SsoErrorAccessDenied")]
        AccessDenied = 7,

        [LocalizedDescription("SsoErrorErrorValidatingTokens")]
        ErrorValidatingTokens = 8,

        [LocalizedDescription("SsoErrorInvalidRedirectUri")]
        InvalidRedirectUri = 9,

        [LocalizedDescription("SsoErrorEmailDoesNotMatch")]
        EmailDoesNotMatch = 10
    }
}
