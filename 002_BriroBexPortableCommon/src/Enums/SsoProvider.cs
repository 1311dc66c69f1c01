/*
 * Sign-in providers supported for single sign-on; Google is 0 and the default.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum SsoProvider
    {
        Google = 0,
        Apple = 1,
        LegacyApple = 2,
        Microsoft = 3
    }
}
