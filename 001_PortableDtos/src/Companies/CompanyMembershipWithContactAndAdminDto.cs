/*
 * Read-only record of a membership, combining the member's contact details with a company admin
 * flag.
 */
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.Companies
{
    public class CompanyMembershipWithContactAndAdminDto
    {
        /// <summary>
        /// All properties are get-only, so their values are fixed by the constructor and can't
        /// change afterwards.
        /// </summary>
        public long MembershipId { get; }
        public long UserId { get; }
        public CompanyMembershipStatus Status { get; }
        public string FullName { get; }
        public string Email { get; }
        public string PhoneNumber { get; }
        public bool IsCompanyAdmin { get; }

        /// <summary>
        /// Copies each argument into the matching property without checks, so null strings pass
        /// through unchanged.
        /// </summary>
        public CompanyMembershipWithContactAndAdminDto(long membershipId, long userId,
            CompanyMembershipStatus status, string fullName, string email, string phoneNumber, bool isCompanyAdmin)
        {
            MembershipId = membershipId;
            UserId = userId;
            Status = status;
            FullName = fullName;
            Email = email;
            PhoneNumber = phoneNumber;
            IsCompanyAdmin = isCompanyAdmin;
        }
    }
}
