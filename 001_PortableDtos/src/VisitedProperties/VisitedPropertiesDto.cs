/*
 * Wraps visited properties in a public field that starts as an empty list.
 */
using System.Collections.Generic;

namespace Portable.Dtos.VisitedProperties
{
    public class VisitedPropertiesDto
    {
        public List<VisitedPropertyDto> VisitedProperties = new List<VisitedPropertyDto>();
    }
}
