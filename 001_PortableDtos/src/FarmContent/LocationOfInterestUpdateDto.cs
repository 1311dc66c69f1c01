/*
 * Carries the editable fields of a location of interest, with its geometry named Location rather
 * than Boundary as in the create DTO.
 */
using GeoJSON.Net.Feature;

using BriroBex.Portable.Common.DataEnums;

namespace Portable.Dtos.FarmContent
{
    public class LocationOfInterestUpdateDto
    {
        public string Name { get; set; }

        /// <summary>
        /// GeoJSON.Net Feature holding the new shape.
        /// </summary>
        public Feature Location { get; set; }

        // Shape properties
        public float? AreaSquareMeters { get; set; }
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
