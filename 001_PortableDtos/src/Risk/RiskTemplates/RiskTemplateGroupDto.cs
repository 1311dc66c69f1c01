/*
 * Groups risk templates under a name; the template list starts empty, not null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Risk.RiskTemplates
{
    public class RiskTemplateGroupDto
    {
        public string GroupName { get; set; }

        public List<RiskTemplateDto> Templates { get; set; } = new();
    }
}
