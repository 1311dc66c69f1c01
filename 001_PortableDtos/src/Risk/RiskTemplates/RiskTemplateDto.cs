/*
 * Holds one risk template's title, type, description, likelihood, potential harm and an integer
 * SortOrder, along with its list of mitigation entries, which starts empty rather than null.
 */
using BriroBex.Portable.Common.DataEnums.Risks;
using System.Collections.Generic;

namespace Portable.Dtos.Risk.RiskTemplates
{
    public class RiskTemplateDto
    {
        public string Description { get; set; }
        public RiskLikelihood Likelihood { get; set; }
        public RiskPotentialHarm PotentialHarm { get; set; }
        public int SortOrder { get; set; }
        public string Title { get; set; }
        public RiskType Type { get; set; }

        /// <summary>
        /// List of management actions to mitigate the risk.
        /// </summary>
        public List<RiskTemplateMitigationDto> Mitigations { get; set; } = new();
    }
}
