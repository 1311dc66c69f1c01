using BriroBex.Portable.Common.Attributes;
using BriroBex.Portable.Common.Constants;

namespace BriroBex.Portable.Common.Utils
{
    public interface IPasswordValidator
    {
        PasswordStrength Validate(string password);
    }

    /// <summary>
    /// KEEP ORDER or INTEGRATIONS and API
    /// </summary>
    public enum PasswordStrength
    {
        /// <summary>
        /// Order and numbers are part of the integration and API contract; append new values only,
        /// never reorder.
        /// </summary>
        [LocalizedDescription("Required")]
        Missing = 0,

        /// <summary>
        /// The minimum password length is passed to the localized text, which shows it to the user.
        /// </summary>
        [LocalizedDescription("MustContainAtLeastXCharacters", UserConstants.MinPasswordLength)]
        TooShort = 1,

        [LocalizedDescription("TooLong")]
        TooLong = 2,

        [LocalizedDescription("TooWeak")]
        TooWeak = 3,

        [LocalizedDescription("TooCommon")]
        TooCommon = 4,

        [LocalizedDescription("TooRepetitive")]
        TooRepetitive = 5,

        /// <summary>
        /// Several values share one label, so callers comparing text cannot tell them apart;
        /// compare the enum instead.
        /// </summary>
        [LocalizedDescription("MediumPassword")]
        QuiteCommon = 6,

        [LocalizedDescription("MediumPassword")]
        QuiteRepetitive = 7,

        [LocalizedDescription("MediumPassword")]
        Medium = 8,

        /// <summary>
        /// Values from Medium up are accepted ratings and all below are failures, so code may
        /// compare the number.
        /// </summary>
        [LocalizedDescription("StrongPassword")]
        Strong = 9,

        [LocalizedDescription("StrongPassword")]
        VeryStrong = 10
    }
}
