/*
 * Carries a new user's registration data, with the phone prefix and number as separate strings and
 * a reCAPTCHA response. Referral is not nullable, so a missing value becomes the enum's default.
 */
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.Account
{
    public class RegisterDto
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public string PhonePrefix { get; set; }

        public string PhoneNumber { get; set; }

        public string Password { get; set; }

        public string JobTitle { get; set; }

        public bool AgreedToMarketingEmails { get; set; }

        public string RecaptchaResponse { get; set; }

        public UserRegistrationReferral Referral { get; set; }

        public bool Trial { get; set; }

        public string ProtectedData { get; set; }
    }
}
