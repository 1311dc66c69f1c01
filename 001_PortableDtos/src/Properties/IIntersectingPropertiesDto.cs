/*
 * Carries intersecting properties as a settable list of strings.
 */
using Portable.Dtos.Properties;
using System.Collections.Generic;

namespace Portable.Dtos.Properties
{
    public interface IIntersectingPropertiesDto
    {
        List<string> IntersectingProperties { get; set; }
    }
}
