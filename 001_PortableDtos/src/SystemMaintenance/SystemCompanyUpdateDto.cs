/*
 * Carries a company's Chargebee id and country code for a system-level update.
 */
namespace Portable.Dtos.SystemMaintenance
{
    public class SystemCompanyUpdateDto
    {
        public string ChargebeeId { get; set; }

        public string CountryCode { get; set; }
    }
}
