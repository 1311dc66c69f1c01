namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    /// Field constants for Users
    /// </summary>
    public class UserConstants
    {
        /// <summary>
        /// Matches the common 256 character ceiling on email addresses.
        /// </summary>
        public const int MaxEmailLength = 256;

        public const int MinPasswordLength = 8;
        public const int MaxPasswordLength = 255;

        public const int MinPhoneLength = 6;
        public const int MaxPhoneLength = 16;
        /// <summary>
        /// A lower minimum than MinPhoneLength, so short emergency numbers still pass.
        /// </summary>
        public const int EmergencyMinPhoneLength = 3;

        /// <summary>
        /// Max length of firstname
        /// </summary>
        public const int MaxFirstNameLength = 50;

        /// <summary>
        /// Max length of lastname
        /// </summary>
        public const int MaxLastNameLength = 50;

        /// <summary>
        /// Max length of fullname
        /// </summary>
        public const int MaxFullNameLength = 100;

        /// <summary>
        /// Placeholder names differ from the PreCompanyConstants ones ("First" and "Last"), so
        /// checks must compare against the right set.
        /// </summary>
        public const string PreUserPlaceholderFirstName = "First Name";
        public const string PreUserPlaceholderLastName = "Last Name";
    }
}
