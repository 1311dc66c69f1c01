namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    ///  Constant values for emails.
    /// </summary>
    /// <remarks>
    /// Date: 6 March 2022.
    /// Version: 2.4.9.
    /// OI-4420.
    /// </remarks>
    public static class EmailConstants
    {
        /// <summary>
        /// The older company email domain, still accepted by HasBrirobexEmailExtension.
        /// </summary>
        public const string OldBrirobexEmailExtension = "@legacy-vendor.example";
        public const string BrirobexEmailExtension = "@vendor.example";
        public const string SupportTeamEmail = "help@vendor.example";

        // Make a distinction between an auth0 account that belongs to an 'invite' (i.e. someone who has been sent an OSI)
        public const string OsiContactInviteEmailPrefix = "osi-invite";

        /// <summary>
        /// Checks the email suffix of an email against the general company email and the old company email
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool HasBrirobexEmailExtension(this string email)
        {
            // EndsWith here uses the current culture and is case-sensitive, so an upper-case
            // domain does not match; a null email throws.
            return email.EndsWith(BrirobexEmailExtension) || email.EndsWith(OldBrirobexEmailExtension);
        }

    }
}
