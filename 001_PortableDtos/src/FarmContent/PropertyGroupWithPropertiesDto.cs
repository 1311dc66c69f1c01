/*
 * Bundles a property group with the cards of its properties.
 */
using System.Collections.Generic;
using Portable.Dtos.Properties;

namespace Portable.Dtos.FarmContent
{
    public class PropertyGroupWithPropertiesDto
    {
        public PropertyGroupDto Group { get; set; }

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public List<PropertyCardDto> Properties { get; set; } = new List<PropertyCardDto>();
    }
}
