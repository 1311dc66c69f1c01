/*
 * Reads GeoJSON features whose geometry is a Polygon or MultiPolygon. GetBoundsFromFeature
 * flattens every position of a feature into a latitude/longitude box.
 * GetCentreAndRadiusOfPolygonFromBounds builds on that box to give a midpoint and an integer
 * radius. CombineFeaturesIntoOneMultiPolygon merges a list of such features into one MultiPolygon,
 * or returns null when nothing usable is left.
 */
using GeoJSON.Net;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.Geography;

namespace BriroBex.Portable.Common.Utils;

public static class GeometryUtils
{
    public static (double minLat, double minLng, double maxLat, double maxLng) GetBoundsFromFeature(
        Feature feature)
    {
        // A lone Polygon is wrapped as a one-element MultiPolygon so the flattening below treats
        // both geometry types the same way; only these two types are handled.
        MultiPolygon? geometry = feature.Geometry as MultiPolygon;
        if (geometry == null)
        {
            geometry = new MultiPolygon(new()
            {
                feature.Geometry as Polygon
            });
        }
        
        // Every position of every ring, inner rings included, goes into the box.
        BoundingBox box =  BoundingBox.FromPoints(geometry!.Coordinates
            .SelectMany(p => p.Coordinates
                .SelectMany(ls => ls.Coordinates))
            .ToList());

        return (box.Min.Latitude, box.Min.Longitude, box.Max.Latitude, box.Max.Longitude);
    }

    public static (double centreLat, double centreLng, int radius) GetCentreAndRadiusOfPolygonFromBounds(Feature feature)
    {
        (double minLat, double minLng, double maxLat, double maxLng) = GetBoundsFromFeature(feature);
        // The centre is the plain average of the bounds, not a point computed from the shape
        // itself.
        double centreLat = (minLat + maxLat) / 2.0;
        double centreLng = (minLng + maxLng) / 2.0;
        // Half the corner-to-corner distance, rounded first and then halved with integer division:
        // a distance of 1234.6 rounds to 1235 and gives 617.
        int radius = (int)Math.Round(GeographyMath.Distance(new Position(minLat, minLng), new Position(maxLat, maxLng))) / 2;
        
        return (centreLat, centreLng, radius);
    }

    public static MultiPolygon? CombineFeaturesIntoOneMultiPolygon(List<Feature> features)
    {
        if (!features.Any())
        {
            return null;
        }

        var polygons = features.Where(f => f.Geometry.Type == GeoJSONObjectType.Polygon)
            .Select(f => (Polygon)f.Geometry).ToList();
        var multiPolygons = features.Where(f => f.Geometry.Type == GeoJSONObjectType.MultiPolygon)
            .Select(f => (MultiPolygon)f.Geometry)
            .SelectMany(f => f.Coordinates).ToList();
        
        // Union drops repeats under Polygon's default equality. Any polygon whose first ring is
        // missing or has no positions is then left out. Features of other geometry types were
        // already skipped by the two filters above.
        var combined = polygons.Union(multiPolygons).Where(p =>
        {
            var firstArea = p.Coordinates.FirstOrDefault();
            if (firstArea == null)
            {
                return false;
            }

            return firstArea.Coordinates.Any();
        }).ToList();

        if (combined.Count == 0)
        {
            return null;
        }

        return new MultiPolygon(combined);
    }
}
