/*
 * Pairs a user id with that user's job title, full name and profile image.
 */
using Portable.Dtos.Images;

namespace Portable.Dtos.Companies
{
    public class CompanyAdminJobTitleDto
    {
        public long UserId { get; set; }
        public string JobTitle { get; set; }
        public string FullName { get; set; }
        public ImageDto ProfileImage { get; set; }
    }
}
