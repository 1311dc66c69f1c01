// Stand-in for the GeoJSON.Net package, which is not served: Feature and FeatureCollection,
// written and read by Newtonsoft.Json as standard GeoJSON text.
using System.Collections.Generic;
using GeoJSON.Net.Geometry;
using Newtonsoft.Json;

namespace GeoJSON.Net.Feature
{
    public class Feature
    {
        /// <summary>
        /// Unlike GeoJSON.Net's Feature, this stub takes no optional id and writes no "id" member.
        /// </summary>
        [JsonConstructor]
        public Feature(IGeometryObject geometry, IDictionary<string, object> properties = null)
        {
            Geometry = geometry;
            Properties = properties ?? new Dictionary<string, object>();
        }

        [JsonProperty("type")]
        public GeoJSONObjectType Type => GeoJSONObjectType.Feature;

        [JsonProperty("geometry")]
        public IGeometryObject Geometry { get; }

        [JsonProperty("properties")]
        public IDictionary<string, object> Properties { get; }
    }

    public class FeatureCollection
    {
        [JsonConstructor]
        public FeatureCollection(List<Feature> features) => Features = features ?? new List<Feature>();

        [JsonProperty("type")]
        public GeoJSONObjectType Type => GeoJSONObjectType.FeatureCollection;

        [JsonProperty("features")]
        public List<Feature> Features { get; }
    }
}
