/*
 * A search hit: inherits id, name and equality, adding logo and avatar images.
 */
using Portable.Dtos.Images;

namespace Portable.Dtos.Companies
{
    public class CompanySearchResultDto : CompanyNameDto
    {
        public ImageDto Logo { get; set; }
        public ImageDto Avatar { get; set; }
    }
}
