/*
 * Describes a stored location of interest on a property, with its geometry, measures, type,
 * optional notes and lifecycle timestamps.
 */
using System;

using GeoJSON.Net.Feature;

using BriroBex.Portable.Common.DataEnums;

namespace Portable.Dtos.FarmContent
{
    public class LocationOfInterestDto
    {
        public long Id { get; set; }

        public long PropertyId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Location holds a single feature. LocationToImport holds a FeatureCollection, which can
        /// contain several features.
        /// </summary>
        public Feature Location { get; set; }
        public FeatureCollection LocationToImport { get; set; }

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

        /// <summary>
        /// AncestorId is nullable and is not resolved here.
        /// </summary>
        public long? AncestorId { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime LastModifiedUtc { get; set; }
        /// <summary>
        /// DeletedUtc is nullable, while the created and modified times always hold a value.
        /// </summary>
        public DateTime? DeletedUtc { get; set; }
    }
}
