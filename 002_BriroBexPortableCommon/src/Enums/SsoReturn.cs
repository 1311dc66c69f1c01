/*
 * Where a single sign-on result is delivered, numbered 0 to 5, with MobileAppBody as the default.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum SsoReturn
    {
        MobileAppBody = 0,
        MobileAppScheme = 1,
        WebPortalSignIn = 2,
        WebPortalRegister = 3,
        WebPortalGetAccess = 4,
        WebPortalPreUserRegister = 5
    }
}
