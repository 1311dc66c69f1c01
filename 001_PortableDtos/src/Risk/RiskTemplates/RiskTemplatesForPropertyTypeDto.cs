/*
 * Pairs a RiskFarmType with its named risk template groups; the group list starts empty, not null.
 */
using BriroBex.Portable.Common.DataEnums.Risks;
using System.Collections.Generic;

namespace Portable.Dtos.Risk.RiskTemplates
{
    public class RiskTemplatesForPropertyTypeDto
    {
        public RiskFarmType PropertyType { get; set; }

        public List<RiskTemplateGroupDto> RiskTemplateGroups { get; set; } = new();
    }
}
