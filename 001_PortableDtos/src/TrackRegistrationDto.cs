/*
 * Records a registration for tracking: a user or pre-user id, email, registration type, referral
 * source, an optional referring company id and an error text.
 */
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos
{
    public class TrackRegistrationDto
    {
        public long UserOrPreUserId { get; set; }

        public string Email { get; set; }

        public RegistrationType RegistrationType { get; set; }

        public UserRegistrationReferral Referral { get; set; }

        public long? ReferralCompanyId { get; set; }

        public string Error { get; set; }
    }
}
