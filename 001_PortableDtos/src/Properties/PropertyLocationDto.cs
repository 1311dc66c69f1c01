using GeoJSON.Net.Feature;

namespace Portable.Dtos.Properties
{
    /// <summary>
    /// Where a property is: a circle from centre and radius, a GeoJSON fence, or both.
    /// </summary>
    public class PropertyLocationDto
    {
        public int? CircleRadius { get; set; }

        public LocationDto? GeoFenceCentre { get; set; }

        /// <summary>
        /// A FeatureCollection of type Feature, which is what we use for all other GeoFences on the platform (garage, main entrance, etc.)
        /// </summary>
        public FeatureCollection? GeoFence { get; set; }
    }
}
