/*
 * Carries the two notification flags to set for the admin membership with this id.
 */
namespace Portable.Dtos.Companies
{
    public class CompanyAdminUpdateDto
    {
        public long MembershipId { get; set; }
        public bool AllRiskAndIncidentNotifications { get; set; }
        public bool AllEndOfDayNotifications { get; set; }
    }
}
