/*
 * Holds the fields a user supplies to finish registering. It has no validation attributes, and
 * Referral and ReferralCompanyId are nullable so either can be left out.
 */
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.Account
{
    public class CompleteRegistrationDto
    {
        // NOTE: It should MATCH THE Portable.Dtos.Account::RegisterDto
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public bool HasAcceptedTermsAndConditions { get; set; }
        public UserRegistrationReferral? Referral { get; set; }
        public long? ReferralCompanyId { get; set; }
        public string JobTitle { get; set; }
        public bool AcceptedMarketing { get; set; }
        public string ProtectedData { get; set; }
    }
}
