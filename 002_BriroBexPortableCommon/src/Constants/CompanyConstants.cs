/*
 * Maximum lengths for a company's name, 100, and description, 500.
 */
namespace BriroBex.Portable.Common.Constants
{
    public static class CompanyConstants
    {
        public const int MaxCompanyNameLength = 100;
        public const int MaxCompanyDescriptionLength = 500;
    }
}
