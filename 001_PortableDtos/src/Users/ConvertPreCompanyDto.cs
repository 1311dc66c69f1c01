using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Enums.Companies;

namespace Portable.Dtos.Users
{
    /// <summary>
    /// This model is used to build a new company.
    /// </summary>
    public class ConvertPreCompanyDto
    {
        /// <summary>
        /// Only CompanyPropertiesCount is nullable; the other enums take their zero value when
        /// omitted.
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Company Type e.g. Individual, Small, Real Estate, Enterprise.
        /// </summary>
        public SelectedCompanyType SelectedCompanyType { get; set; }

        /// <summary>
        /// Employee Size. Small ≤ 19, Medium ≤ 99, Large 100+.
        /// </summary>
        public CompanySize CompanySize { get; set; }

        /// <summary>
        /// Industry e.g. Construction, Logging, Residential, Mining etc.
        /// </summary>
        public string CompanyIndustry { get; set; }

        /// <summary>
        /// Number of Properties e.g. 1 - 10, 11 - 50, 50+ etc.
        /// </summary>
        public CompanyPropertiesCount? CompanyPropertiesCount { get; set; }
        
        /// <summary>
        /// Defaults to false when omitted.
        /// </summary>
        public bool StartTrial { get; set; }
    }
}
