using BriroBex.Portable.Common.Enums;
using System.Collections.Generic;

namespace Portable.Dtos.Properties
{
    /// <summary>
    /// Data for creating a property; every field can be null, so each must be checked.
    /// </summary>
    public class CreatePropertyDto
    {
        public string? Name { get; set; }

        public string? Address { get; set; }

        /// <summary>
        /// Boundary is sent as text here, not as a GeoJSON object.
        /// </summary>
        public string? Boundary { get; set; }

        public string? TimeZone { get; set; }

        /// <summary>
        /// Raw image bytes sent inline with the request.
        /// </summary>
        public byte[]? ImageBytes { get; set; }

        public List<FarmType> PropertyTypes { get; set; } = new List<FarmType>();

        /// <summary>
        /// Only mutually-exclusive risks should be added to a property, so this should be a separate field from PropertyTypes.
        /// However: if we ever need to add other purposes to farms it might need to be a PropertyPurposes list instead.
        /// </summary>
        public long? PropertyGroupId { get; set; }
    }
}
