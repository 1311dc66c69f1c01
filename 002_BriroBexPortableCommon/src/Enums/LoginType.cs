/*
 * Login routes with explicit values: web 1 to 4, app 5 to 9, Google 10 and 11, and SSO 12 and 13;
 * Unknown is 0.
 */
namespace BriroBex.Portable.Common.Enums;

public enum LoginType
{
    Unknown = 0,

    // Web
    Web = 1,
    WebPassword = 2,
    WebMagicLink = 3,
    WebRegistration = 4,
    
    // App
    App = 5,
    AppPassword = 6,
    AppMagicLinkEmail = 7,
    AppMagicLinkSms = 8,
    AppRegistration = 9,
    
    // Google
    WebGoogle = 10,
    AppGoogle = 11,
    
    // SSO
    WebSso = 12,
    AppSso = 13
}
