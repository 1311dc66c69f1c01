/*
 * Holds one nullable company id, so a missing value stays null.
 */
namespace Portable.Dtos.Companies
{
    public class SharingCompanyDto
    {
        public long? CompanyId { get; set; }
    }
}
