namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    ///  Constant values for Invites.
    /// </summary>
    /// <remarks>
    ///  Date: May 2025.
    ///  Version 3.16
    ///  PIV-413.
    /// </remarks>
    public class InviteConstants
    {
        /// <summary>
        /// Longest invite message allowed, in characters.
        /// </summary>
        public const int MaxInviteMessageLength = 2000;

    }
}
