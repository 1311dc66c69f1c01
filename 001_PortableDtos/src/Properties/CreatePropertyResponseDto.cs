/*
 * Reports the result of creating a property: intersecting properties as strings, the new id if
 * there is one, and whether it already existed.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Properties
{
    public class CreatePropertyResponseDto : IIntersectingPropertiesDto
    {
        public List<string> IntersectingProperties { get; set; }

        public long? PropertyId { get; set; }

        public bool PropertyAlreadyExists { get; set; }
    }
}
