/*
 * Checks geometry helpers against shapes whose answers can be worked out by hand near 40 degrees
 * south. Ring builds a closed rectangle and Box builds a square bounding box from its minimum
 * corner, so each test gives its shapes as corner coordinates. The tests cover area, length and
 * centre, and distance between boxes. They also cover chaining boxes within a range, boxes from a
 * radius, bounds and centre-radius of features, merging features into one multipolygon, and
 * tolerant number comparison.
 */
using BriroBex.Portable.Common.Extensions;
using BriroBex.Portable.Common.Geography;
using BriroBex.Portable.Common.Utils;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using Xunit;

namespace Portable.Tests;

public class GeographyTests
{
    /// <summary>
    /// The five positions end on the first one, so the ring is closed as GeoJSON polygon rings must
    /// be.
    /// </summary>
    private static LineString Ring(double minLat, double minLng, double maxLat, double maxLng) => new(new IPosition[]
    {
        new Position(minLat, minLng), new Position(minLat, maxLng), new Position(maxLat, maxLng),
        new Position(maxLat, minLng), new Position(minLat, minLng),
    });

    /// <summary>
    /// size is added to both latitude and longitude, so the box is square in degrees, not in
    /// metres.
    /// </summary>
    private static BoundingBox Box(double minLat, double minLng, double size) =>
        new(new Position(minLat, minLng), new Position(minLat + size, minLng + size));

    [Fact]
    public void AreaLengthAndCenter_OfKnownShapes()
    {
        // 0.01 degree field at 40 S with a 0.002 degree hole: R^2 * dLng * (sin lat2 - sin lat1).
        var field = new Polygon(new[] { Ring(-40.01, 175, -40, 175.01), Ring(-40.006, 175.004, -40.004, 175.006) });
        var line = new LineString(new IPosition[] { new Position(-41, 174), new Position(-40, 174), new Position(-39, 174) });
        var centre = new Polygon(new[] { Ring(0, 0, 1, 1) }).Center();

        // The outer ring is 0.01 by 0.01 degree and the hole 0.002 by 0.002, so the hole takes
        // about 4 percent away; 90.921 ha is the outer area less the hole, checked to 0.005 ha.
        Assert.Equal(90.921, ((IGeometryObject)field).Area().SquareMetersToHectares(), 0.005);
        // Two one-degree steps along longitude 174 give 2 × 111195.08 m.
        Assert.Equal(222390.16, ((IGeometryObject)line).Length(), 0.01); // two degrees of meridian
        Assert.Equal(0.5, centre.Latitude, 0.001);
        Assert.Equal(0.5, centre.Longitude, 0.001);
    }

    [Theory]
    [InlineData(-40, 175.001, 0)] // shares an edge
    [InlineData(-40, 175.002, 85.179)] // side by side: 0.001 degree of longitude at 40 S
    [InlineData(-40.003, 175.002, 140.070)] // diagonal: corner to corner
    public void DistanceTo_IsZeroWhenTouchingElseNearestOutlineDistance(double minLat, double minLng, double expected)
    {
        // Box a spans -40.001 to -40 in latitude and 175 to 175.001 in longitude. Each row places
        // b to touch a, to sit 0.001 degree east of it, or to sit 0.001 degree away in both
        // latitude and longitude.
        var a = Box(-40.001, 175, 0.001);
        var b = Box(minLat, minLng, 0.001);

        Assert.Equal(expected, a.DistanceTo(b), 0.01);
        // The check is run both ways because the distance must not depend on which box it is
        // called on.
        Assert.Equal(expected, b.DistanceTo(a), 0.01);
    }

    [Theory]
    [InlineData(100, true)] // A-B and B-C are 85 m apart, A-C 255 m
    [InlineData(80, false)]
    public void BoxesInRange_ChainThroughMiddleBox(double range, bool expected)
    {
        // The 100 m row passes although the first two listed boxes are 255 m apart, so the check
        // does not compare only neighbours in list order.
        var boxes = new List<BoundingBox> { Box(-40.001, 175, 0.001), Box(-40.001, 175.004, 0.001), Box(-40.001, 175.002, 0.001) };

        Assert.Equal(expected, GeographyUtils.IsDistanceBetweenEachBoundingBoxInRange(boxes, range));
    }

    [Fact]
    public void FromPositionAndRadius_SpansTwiceTheRadiusEachWay()
    {
        var box = BoundingBox.FromPositionAndRadius(new Position(-40, 175), 1000);

        // Min to MaxMin and Min to MinMax are the two sides from the minimum corner; each is
        // expected to be twice the 1000 m radius, to within 1 m.
        Assert.Equal(2000, GeographyMath.Distance(box.Min, box.MaxMin), 1.0);
        Assert.Equal(2000, GeographyMath.Distance(box.Min, box.MinMax), 1.0);
        // The centre latitude stays at -40 to within 1e-9, so the box is placed evenly about the
        // position.
        Assert.Equal(-40, box.Center.Latitude, 1e-9);
    }

    [Fact]
    public void GeometryBounds_OfPolygonAndMultiPolygonFeatures()
    {
        var field = new Polygon(new[] { Ring(-40.01, 175, -40, 175.01), Ring(-40.006, 175.004, -40.004, 175.006) });
        var multi = new MultiPolygon(new List<Polygon> { field, new(new[] { Ring(-41, 174, -40.5, 174.5) }) });

        // The hole lies inside the outer ring, so the bounds are the outer ring's, given as
        // (minLat, minLng, maxLat, maxLng).
        Assert.Equal((-40.01, 175, -40, 175.01), GeometryUtils.GetBoundsFromFeature(new Feature(field)));
        // For the multipolygon, the minimum -41, 174 comes from the second polygon and the maximum
        // -40, 175.01 from the first.
        Assert.Equal((-41, 174, -40, 175.01), GeometryUtils.GetBoundsFromFeature(new Feature(multi)));
    }

    [Fact]
    public void CentreAndRadius_HalfTheRoundedDiagonal()
    {
        // one degree of meridian is 111195.08 m; the whole metres are halved by integer division
        var sliver = new Polygon(new[] { new LineString(new IPosition[] { new Position(-40, 174), new Position(-39, 174), new Position(-40, 174) }) });

        // Worked: a latitude span of -40 to -39 gives a centre of -39.5 and a diagonal of one
        // degree of meridian, 111195 whole metres, which divides to 55597 with the remainder
        // dropped.
        Assert.Equal((-39.5, 174, 55597), GeometryUtils.GetCentreAndRadiusOfPolygonFromBounds(new Feature(sliver)));
    }

    [Fact]
    public void CombineFeatures_KeepsUsablePolygonsOnceElseNull()
    {
        var a = new Polygon(new[] { Ring(0, 0, 1, 1) });
        var b = new Polygon(new[] { Ring(2, 2, 3, 3) });
        // This polygon's only ring has no positions; it is used to check that such polygons are
        // dropped.
        var empty = new Polygon(new[] { new LineString(Array.Empty<IPosition>()) });
        var point = new Feature(new Point(new Position(0, 0)));

        // The input holds a, then a multipolygon repeating a's ring alongside b and the empty
        // polygon, then a point feature and a polygon with no rings. Only a and b are expected
        // back, once each.
        var combined = GeometryUtils.CombineFeaturesIntoOneMultiPolygon(new List<Feature>
            { new(a), new(new MultiPolygon(new List<Polygon> { new(new[] { Ring(0, 0, 1, 1) }), b, empty })), point, new(new Polygon(Array.Empty<LineString>())) });

        Assert.Equal(new[] { a, b }, combined.Coordinates);
        Assert.Null(GeometryUtils.CombineFeaturesIntoOneMultiPolygon(new List<Feature>()));
        // When no usable polygon remains, or the list is empty, the result is null rather than an
        // empty multipolygon.
        Assert.Null(GeometryUtils.CombineFeaturesIntoOneMultiPolygon(new List<Feature> { point, new(empty) }));
    }

    [Theory]
    [InlineData(1000000.0, 1000009.0, true)] // relative for large values
    [InlineData(0.1, 0.10002, false)] // absolute for small ones
    [InlineData(double.PositiveInfinity, double.PositiveInfinity, true)]
    [InlineData(null, null, true)]
    [InlineData(null, 0.0, false)]
    public void NearlyEqual_AbsoluteOrRelativeTolerance(double? a, double? b, bool expected)
    {
        // A null paired with a number is unequal, while two nulls or two equal infinities count as
        // equal.
        Assert.Equal(expected, MathUtils.NearlyEqual(a, b));
    }
}
