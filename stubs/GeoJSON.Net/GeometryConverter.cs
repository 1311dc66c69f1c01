// Stand-in for the GeoJSON.Net package, which is not served: writes a geometry as its GeoJSON
// type and coordinates, positions as [longitude, latitude(, altitude)], and reads it back.
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeoJSON.Net.Geometry
{
    public class GeometryConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => typeof(IGeometryObject).IsAssignableFrom(objectType);

        /// <summary>
        /// Only "type" and "coordinates" or "geometries" are written and read, so no "bbox" or
        /// "crs" round-trips, while GeoJSON.Net geometries carry both.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var geometry = (IGeometryObject)value;
            writer.WriteStartObject();
            writer.WritePropertyName("type");
            writer.WriteValue(geometry.Type.ToString());
            if (geometry is GeometryCollection collection)
            {
                writer.WritePropertyName("geometries");
                serializer.Serialize(writer, collection.Geometries);
            }
            else
            {
                writer.WritePropertyName("coordinates");
                ToCoordinates(geometry).WriteTo(writer);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Only null or an object is read here; GeoJSON.Net's converter also reads an array of
        /// geometries into a list, which this cast to JObject rejects.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var token = JToken.Load(reader);
            return token.Type == JTokenType.Null ? null : FromToken((JObject)token);
        }

        static JToken ToCoordinates(object value)
        {
            switch (value)
            {
                case IPosition p:
                    return p.Altitude == null
                        ? new JArray(p.Longitude, p.Latitude)
                        : new JArray(p.Longitude, p.Latitude, p.Altitude.Value);
                case Point point:
                    return ToCoordinates(point.Coordinates);
                case MultiPoint multiPoint:
                    return new JArray(multiPoint.Coordinates.Select(ToCoordinates));
                case LineString line:
                    return new JArray(line.Coordinates.Select(ToCoordinates));
                case MultiLineString multiLine:
                    return new JArray(multiLine.Coordinates.Select(ToCoordinates));
                case Polygon polygon:
                    return new JArray(polygon.Coordinates.Select(ToCoordinates));
                case MultiPolygon multiPolygon:
                    return new JArray(multiPolygon.Coordinates.Select(ToCoordinates));
                default:
                    throw new JsonSerializationException($"Not a GeoJSON geometry: {value?.GetType()}");
            }
        }

        static IGeometryObject FromToken(JObject json)
        {
            var c = json["coordinates"];
            switch ((string)json["type"])
            {
                case "Point": return new Point(ToPosition(c));
                case "MultiPoint": return new MultiPoint(c.Select(p => new Point(ToPosition(p))));
                case "LineString": return ToLine(c);
                case "MultiLineString": return new MultiLineString(c.Select(ToLine));
                case "Polygon": return ToPolygon(c);
                case "MultiPolygon": return new MultiPolygon(c.Select(ToPolygon).ToList());
                case "GeometryCollection":
                    return new GeometryCollection(json["geometries"].Select(g => FromToken((JObject)g)));
                default:
                    throw new JsonSerializationException($"Not a GeoJSON geometry type: {json["type"]}");
            }
        }

        static IPosition ToPosition(JToken c) =>
            new Position((double)c[1], (double)c[0], c.Count() > 2 ? (double?)c[2] : null);

        static LineString ToLine(JToken c) => new LineString(c.Select(ToPosition));

        static Polygon ToPolygon(JToken c) => new Polygon(c.Select(ToLine));
    }
}
