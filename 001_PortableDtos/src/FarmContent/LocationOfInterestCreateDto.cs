/*
 * Carries the data for creating a location of interest: its name, a GeoJSON boundary feature,
 * optional size measures, a type and optional display notes.
 */
using GeoJSON.Net.Feature;

using BriroBex.Portable.Common.DataEnums;

namespace Portable.Dtos.FarmContent
{
    public class LocationOfInterestCreateDto
    {
        public string Name { get; set; }

        /// <summary>
        /// The shape is a GeoJSON.Net Feature, so geometry and properties travel together.
        /// </summary>
        public Feature Boundary { get; set; }

        // Shape properties
        public float? AreaSquareMeters { get; set; }
        /// <summary>
        /// The entered and calculated area and length values are separate nullable fields, so
        /// either may be absent.
        /// </summary>
        public float? CalculatedAreaSquareMeters { get; set; }
        public float? LengthMeters { get; set; }
        public float? CalculatedLengthMeters { get; set; }

        public LocationOfInterestType Type { get; set; }

        // Optional shape properties
        public string Color { get; set; }
        public string Reference { get; set; }
        public string Notes { get; set; }
    }
}
