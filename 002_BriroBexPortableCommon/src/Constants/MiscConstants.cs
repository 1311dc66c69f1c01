/*
 * Check-in comment length limit, plus a header name and value for Cross-Origin-Opener-Policy.
 */
namespace BriroBex.Portable.Common.Constants;

public static class MiscConstants
{
    public const int CheckInCommentMaxLength = 140;
    public const string CorsCrossOriginOpenerPolicy = "Cross-Origin-Opener-Policy";
    public const string CorsCrossOriginOpenerPolicySameOriginAllowPopups = "same-origin-allow-popups";
}
