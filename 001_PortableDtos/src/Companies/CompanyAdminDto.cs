/*
 * Describes one company admin by membership id, with name, email, profile image and two
 * notification opt-in flags.
 */
using Portable.Dtos.Images;

namespace Portable.Dtos.Companies
{
    public class CompanyAdminDto
    {
        public long MembershipId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public bool AllRiskAndIncidentNotifications { get; set; }
        public bool AllEndOfDayNotifications { get; set; }
        public ImageDto ProfileImage { get; set; }
    }
}
