// Stand-in for the GeoJSON.Net package, which is not served: the geometry types that the two
// libraries call, written and read by Newtonsoft.Json as standard GeoJSON text.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GeoJSON.Net
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum GeoJSONObjectType
    {
        Point,
        MultiPoint,
        LineString,
        MultiLineString,
        Polygon,
        MultiPolygon,
        GeometryCollection,
        Feature,
        FeatureCollection
    }
}

namespace GeoJSON.Net.Geometry
{
    public interface IPosition
    {
        double Latitude { get; }
        double Longitude { get; }
        double? Altitude { get; }
    }

    public class Position : IPosition
    {
        public Position(double latitude, double longitude, double? altitude = null)
        {
            Latitude = latitude;
            Longitude = longitude;
            Altitude = altitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
        public double? Altitude { get; }

        public override bool Equals(object obj) =>
            obj is IPosition p && p.Latitude == Latitude && p.Longitude == Longitude && p.Altitude == Altitude;

        public override int GetHashCode() => (Latitude, Longitude, Altitude).GetHashCode();
    }

    [JsonConverter(typeof(GeometryConverter))]
    public interface IGeometryObject
    {
        GeoJSONObjectType Type { get; }
    }

    public class Point : IGeometryObject
    {
        public Point(IPosition coordinates) => Coordinates = coordinates;
        public IPosition Coordinates { get; }
        public GeoJSONObjectType Type => GeoJSONObjectType.Point;
    }

    public class MultiPoint : IGeometryObject
    {
        public MultiPoint(IEnumerable<Point> coordinates) => Coordinates = coordinates.ToList().AsReadOnly();
        public ReadOnlyCollection<Point> Coordinates { get; }
        public GeoJSONObjectType Type => GeoJSONObjectType.MultiPoint;
    }

    public class LineString : IGeometryObject
    {
        /// <summary>
        /// This stub accepts any number of positions, while GeoJSON.Net throws when a LineString
        /// gets fewer than two.
        /// </summary>
        public LineString(IEnumerable<IPosition> coordinates) => Coordinates = coordinates.ToList().AsReadOnly();
        public ReadOnlyCollection<IPosition> Coordinates { get; }
        public GeoJSONObjectType Type => GeoJSONObjectType.LineString;

        public override bool Equals(object obj) => obj is LineString other && Coordinates.SequenceEqual(other.Coordinates);

        public override int GetHashCode() => Coordinates.FirstOrDefault()?.GetHashCode() ?? 0;
    }

    public class MultiLineString : IGeometryObject
    {
        public MultiLineString(IEnumerable<LineString> coordinates) => Coordinates = coordinates.ToList().AsReadOnly();
        public ReadOnlyCollection<LineString> Coordinates { get; }
        public GeoJSONObjectType Type => GeoJSONObjectType.MultiLineString;
    }

    /// <summary>
    /// The rings of the polygon, the outer ring first and the holes after it. Polygons with the
    /// same rings are equal.
    /// </summary>
    public class Polygon : IGeometryObject
    {
        /// <summary>
        /// No ring is checked here, while GeoJSON.Net throws unless every ring is a closed
        /// LineString of at least four positions.
        /// </summary>
        public Polygon(IEnumerable<LineString> coordinates) => Coordinates = coordinates.ToList().AsReadOnly();
        public ReadOnlyCollection<LineString> Coordinates { get; }
        public GeoJSONObjectType Type => GeoJSONObjectType.Polygon;

        public override bool Equals(object obj) => obj is Polygon other && Coordinates.SequenceEqual(other.Coordinates);

        public override int GetHashCode() => Coordinates.FirstOrDefault()?.GetHashCode() ?? 0;
    }

    public class MultiPolygon : IGeometryObject
    {
        public MultiPolygon(List<Polygon> polygons) => Coordinates = polygons.AsReadOnly();
        public ReadOnlyCollection<Polygon> Coordinates { get; }
        public GeoJSONObjectType Type => GeoJSONObjectType.MultiPolygon;
    }

    public class GeometryCollection : IGeometryObject
    {
        public GeometryCollection(IEnumerable<IGeometryObject> geometries) => Geometries = geometries.ToList().AsReadOnly();
        public ReadOnlyCollection<IGeometryObject> Geometries { get; }
        public GeoJSONObjectType Type => GeoJSONObjectType.GeometryCollection;
    }
}
