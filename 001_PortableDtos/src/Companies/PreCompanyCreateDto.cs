/*
 * Plain request holding a company name, contact name, phone country code and number, email and a
 * note, with no validation.
 */
namespace Portable.Dtos.Companies
{
    public class PreCompanyCreateDto
    {
        public string CompanyName { get; set; }
        public string FullName { get; set; }
        public string PhoneCountryCode { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string Note { get; set; }
    }
}
