/*
 * Wraps per-property-type template sets in a list that starts empty, not null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Risk.RiskTemplates
{
    public class RiskTemplatesDto
    {
        public List<RiskTemplatesForPropertyTypeDto> TemplatesForPropertyTypes { get; set; } = new();
    }
}
