/*
 * Adds measurements and conversions to GeoJSON.Net geometries: lowest vertex, area, length,
 * centre, flattening, and wrapping as a Feature or Point. Multi-part and collection types are
 * handled by switching on the runtime type, then summing or recursing into the single-part
 * overloads. GeographyMath does the per-ring area, per-segment distance and centre-of-mass work. A
 * polygon's first ring is its outer boundary and any later rings are holes. Unhandled types give 0
 * from Area and Length, an empty result from the flatten methods, and an ArgumentException from
 * Center.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.Geography;

namespace BriroBex.Portable.Common.Extensions
{
    public static class GeoJsonExtensions
    {
        #region Polygons

        public static Position GetLowestPosition(this Polygon polygon)
        {
            if (polygon == null)
            {
                return null;
            }

            // Latitude 90 is the northern limit, so any lower vertex replaces it. With no ring, or
            // with every vertex at 90, this (90, 0) start is returned.
            var lowestPosition = new Position(90, 0);

            var outerRing = polygon.Coordinates.FirstOrDefault();

            if (outerRing == null)
            {
                return lowestPosition;
            }

            foreach (var coordinate in outerRing.Coordinates)
            {
                // Strict less-than keeps the first vertex met when several share the lowest
                // latitude.
                if (coordinate.Latitude < lowestPosition.Latitude)
                {
                    // The copy is built from latitude and longitude only, so any altitude is
                    // dropped.
                    lowestPosition = new Position(coordinate.Latitude, coordinate.Longitude);
                }
            }

            return lowestPosition;
        }

        public static IReadOnlyList<IPosition> OuterCoordinates(this Polygon polygon)
        {
            // A null polygon throws here, whereas GetLowestPosition returns null for it.
            var coordinates = polygon.Coordinates.ToList();
            if (!coordinates.Any())
            {
                return new List<IPosition>();
            }

            // Outer ring will always be first in the collection
            return coordinates[0].Coordinates.ToList();
        }

        public static double Area(this Polygon polygon)
        {
            var rings = polygon.Coordinates.ToList();
            if (!rings.Any())
            {
                return 0;
            }

            // Outer ring will always be first in the collection
            var area = GeographyMath.Area(rings[0].Coordinates.ToList());

            // Later rings are holes: an outer area of 1000 with holes of 200 and 50 gives 750.
            for (var i = 1; i < rings.Count; i++)
            {
                area -= GeographyMath.Area(rings[i].Coordinates.ToList());
            }

            return area;
        }

        #endregion

        #region LineStrings

        public static double Area(this IGeometryObject geometry)
        {
            switch (geometry)
            {
                case Polygon polygon:
                    return Area(polygon);
                case MultiPolygon multiPolygon:
                    // Each MultiPolygon part is a Polygon, so holes are subtracted part by part.
                    return multiPolygon.Coordinates.Sum(p => Area(p));
                case GeometryCollection geometryCollection:
                    // Only direct Polygon and MultiPolygon members count; nested collections and
                    // non-areal members add nothing.
                    return geometryCollection.Geometries.OfType<Polygon>().Sum(p => Area(p))
                        + geometryCollection.Geometries.OfType<MultiPolygon>().Sum(m => Area(m));
                default:
                    // Points, lines, null and any other type give 0.
                    return 0.0;
            }
        }

        public static double Length(this LineString line)
        {
            // Fewer than two vertices form no segment.
            if (line.Coordinates.Count < 2)
            {
                return 0;
            }
            var length = 0.0;
            var lastCoordinate = line.Coordinates[0];

            // Sums the distances between consecutive vertices: A, B, C gives Distance(A, B) +
            // Distance(B, C).
            for (var i = 1; i < line.Coordinates.Count; i++)
            {
                var previousCoordinate = lastCoordinate;
                lastCoordinate = line.Coordinates[i];
                length += GeographyMath.Distance(previousCoordinate, lastCoordinate);
            }

            return length;
        }

        public static double Length(this IGeometryObject geometry)
        {
            switch (geometry)
            {
                case LineString lineString:
                    return Length(lineString);
                case MultiLineString multiLineString:
                    // Each MultiLineString part is a LineString, measured by the overload above.
                    return multiLineString.Coordinates.Sum(l => Length(l));
                case GeometryCollection geometryCollection:
                    // As with Area, nested collections are not searched, so only direct line
                    // members are measured.
                    return geometryCollection.Geometries.OfType<LineString>().Sum(l => Length(l))
                        + geometryCollection.Geometries.OfType<MultiLineString>().Sum(m => Length(m));
                default:
                    return 0.0;
            }
        }

        #endregion

        #region Position

        public static Point ToPoint(this Position position)
        {
            // A null position maps to null rather than reaching the Point constructor.
            if (position != null)
            {
                return new Point(position);
            }
            return null;
        }

        #endregion

        #region IGeometryObject
        public static Feature ToFeatureOrNull(this IGeometryObject geometry)
        {
            // Null geometry gives null instead of a Feature.
            if (geometry != null)
            {
                return new Feature(geometry);
            }
            return null;
        }

        public static IEnumerable<IGeometryObject> Flatten(this IGeometryObject geometryObject)
        {
            var flattenedGeometryObjects = new List<IGeometryObject>();

            switch (geometryObject)
            {
                case GeometryCollection geometryCollection:
                    // Recursion flattens nested collections to any depth.
                    flattenedGeometryObjects.AddRange(geometryCollection.Geometries.SelectMany(Flatten));
                    break;
                case MultiPoint multiPoint:
                    // Each part of a multi-geometry is already a Point, Polygon or LineString, so
                    // the parts are added directly, here and in the next two cases.
                    flattenedGeometryObjects.AddRange(multiPoint.Coordinates);
                    break;
                case MultiPolygon multiPolygon:
                    flattenedGeometryObjects.AddRange(multiPolygon.Coordinates);
                    break;
                case MultiLineString multiLineString:
                    flattenedGeometryObjects.AddRange(multiLineString.Coordinates);
                    break;
                case Point _:
                case Polygon _:
                case LineString _:
                    flattenedGeometryObjects.Add(geometryObject);
                    break;
            }

            // Null or unhandled types yield an empty list.
            return flattenedGeometryObjects;
        }

        public static ICollection<Polygon> FlattenToPolygons(this IGeometryObject geometryObject)
        {
            switch (geometryObject)
            {
                case GeometryCollection geometryCollection:
                    // Recurses into nested collections; members without area contribute empty
                    // lists.
                    return geometryCollection.Geometries.SelectMany(g => g.FlattenToPolygons()).ToList();
                case MultiPoint _:
                case MultiLineString _:
                case Point _:
                case LineString _:
                    return new List<Polygon>();
                case MultiPolygon multiPolygon:
                    // Returns the MultiPolygon's own Coordinates collection, not a new list as the
                    // other cases build.
                    return multiPolygon.Coordinates;
                case Polygon polygon:
                    return new List<Polygon> { polygon };
            }

            return new List<Polygon>();
        }

        public static IPosition Center(this IGeometryObject geometry)
        {
            switch (geometry)
            {
                case Point point:
                    return point.Coordinates; // There will only ever be 1
                case LineString lineString:
                    return GeographyMath.CenterOfMass(lineString.Coordinates);
                case Polygon polygon:
                    // Only the outer ring is used, so holes do not shift the centre.
                    return GeographyMath.CenterOfMass(polygon.OuterCoordinates());
                case MultiPoint _:
                case MultiLineString _:
                case MultiPolygon _:
                case GeometryCollection _:
                    // Each flattened part contributes one centre to CenterOfMass, so a part's size
                    // or vertex count carries no extra weight.
                    return GeographyMath
                        .CenterOfMass(geometry.Flatten().Select(g => g.Center()).ToList());
            }

            // Reached for null and for any type not matched above.
            throw new ArgumentException("Not a valid geometry type");
        }
        #endregion
    }
}
