/*
 * Input for creating a company: name, selected type, creator role, size, industry, optional
 * properties count and whether to start a trial.
 */
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Enums.Companies;

namespace Portable.Dtos.Companies
{
    public class CompanyCreateDto
    {
        public string Name { get; set; }
        public SelectedCompanyType Type { get; set; }
        public string CompanyCreatorRole { get; set; }
        public CompanySize Size { get; set; }
        public string Industry { get; set; }
        /// <summary>
        /// Nullable, so the count can be left unset.
        /// </summary>
        public CompanyPropertiesCount? PropertiesCount { get; set; }
        public bool StartTrial { get; set; }
    }
}
