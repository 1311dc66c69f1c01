/*
 * Carries a referrer's name and a company name as two plain strings.
 */
namespace Portable.Dtos
{
    public class AppInviteDetailsDto
    {
        public string ReferrerName { get; set; }

        public string CompanyName { get; set; }
    }
}
