/*
 * Carries a member's full name, phone number and job title, with no validation.
 */
namespace Portable.Dtos.Companies
{
    public class UpdateCompanyMemberDetailsDto
    {
        public string FullName { get; set; }

        public string PhoneNumber { get; set; }
        
        public string JobTitle { get; set; }
    }
}
