/*
 * Identifies a company member by membership id and full name.
 */
namespace Portable.Dtos.Teams
{
    public class AvailableCompanyMemberDto
    {
        public long CompanyMembershipId { get; set; }

        public string FullName { get; set; }
    }
}
