/*
 * Describes a latitude/longitude rectangle by its Min and Max corners. It can be built from a
 * centre and radius, from points, or from GeoJSON geometries, and every point and geometry builder
 * ends in FromPoints. Center's setter, Pad and Move change the struct in place by reassigning both
 * corners, so a call made on a copy, such as a returned property value, loses the change.
 * Intersects and DistanceTo compare two boxes, and DistanceTo treats the four corners as a polygon
 * only when the boxes don't overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.Extensions;
using BriroBex.Portable.Common.Utils;

namespace BriroBex.Portable.Common.Geography
{
    public struct BoundingBox
    {
        public BoundingBox(IPosition min, IPosition max)
        {
            Min = min;
            Max = max;
        }

        public IPosition Min { get; set; }
        public IPosition Max { get; set; }

        public IPosition Center
        {
            get {
                double centerLat = (Min.Latitude + Max.Latitude) / 2.0;
                double centerLng = (Min.Longitude + Max.Longitude) / 2.0;
                return new Position(centerLat, centerLng);
            }
            // Moves both corners by the offset from the old centre, which keeps the size: Min
            // (0,0) and Max (2,4) have centre (1,2), so setting (3,3) gives deltas (-2,-1), Min
            // becomes (2,1) and Max becomes (4,5).
            set {
                double deltaLat = Center.Latitude - value.Latitude;
                double deltaLng = Center.Longitude - value.Longitude;
                Min = new Position(Min.Latitude - deltaLat, Min.Longitude - deltaLng);
                Max = new Position(Max.Latitude - deltaLat, Max.Longitude - deltaLng);
            }
        }

        /// <summary>
        /// Half the distance along the diagonal from Min to Max, not the distance from the centre
        /// to an edge.
        /// </summary>
        public double Radius => GeographyMath.Distance(Min, Max) / 2.0;

        /// <summary>
        /// The corner with Min's latitude and Max's longitude; MaxMin is the opposite corner.
        /// </summary>
        public IPosition MinMax => new Position(Min.Latitude, Max.Longitude);
        public IPosition MaxMin => new Position(Max.Latitude, Min.Longitude);

		public static BoundingBox FromPositionAndRadius(IPosition position, double radiusMeters) {
            double lat = MathUtils.DegreesToRadians(position.Latitude);
            double lng = MathUtils.DegreesToRadians(position.Longitude);
            double earthRadius = GeographyMath.EarthRadiusAtLatitude(lat);
            // The longitude offset uses the radius of the parallel, earthRadius times cos(lat), so
            // the box spans more degrees of longitude the further it lies from the equator.
            double earthRadiusLng = earthRadius * Math.Cos(lat);
            // Arc length divided by radius gives an angle in radians, so radiusMeters and the
            // Earth radius must use the same unit.
            double minLat = lat - (radiusMeters / earthRadius);
            double maxLat = lat + (radiusMeters / earthRadius);
            double minLng = lng - (radiusMeters / earthRadiusLng);
            double maxLng = lng + (radiusMeters / earthRadiusLng);
            // No difference in this case between min/max and lat/lng
            return new BoundingBox(
                new Position(
                    MathUtils.RadiansToDegrees(minLat),
                    MathUtils.RadiansToDegrees(minLng)),
                new Position(
                    MathUtils.RadiansToDegrees(maxLat),
                    MathUtils.RadiansToDegrees(maxLng)));
        }

        public static BoundingBox FromPoints(IEnumerable<IPosition> points) {
            // Materialised once, so the input is enumerated a single time for both the emptiness
            // check and the four scans.
            var pointList = points.ToList();

            if(pointList.Count < 1) {
                throw new ArgumentException("Must provide at least one point");
            }

            // Each bound is taken per axis, so Min and Max need not be input points: (1,5) and
            // (3,2) give Min (1,2) and Max (3,5).
            var minLat = pointList.Min(p => p.Latitude);
            var minLng = pointList.Min(p => p.Longitude);
            var maxLat = pointList.Max(p => p.Latitude);
            var maxLng = pointList.Max(p => p.Longitude);

            return new BoundingBox(new Position(minLat, minLng), new Position(maxLat, maxLng));
        }

        public static BoundingBox FromPolygon(GeoJSON.Net.Geometry.Polygon polygon) {
            return FromPoints(polygon.OuterCoordinates());
        }

        public static BoundingBox FromMultiPolygon(GeoJSON.Net.Geometry.MultiPolygon multiPolygon) {
            // The outer rings of every polygon are pooled into one box.
            return FromPoints(multiPolygon.Coordinates.SelectMany(p => p.OuterCoordinates()));
        }
        
		public static BoundingBox FromGeometry(IGeometryObject geometryObject)
            => FromFlattenedGeometries(geometryObject.Flatten());

        public static BoundingBox FromGeometries(IEnumerable<IGeometryObject> geometryObjects)
            => FromFlattenedGeometries(geometryObjects.SelectMany(g => g.Flatten()));

        public void Pad(double percent)
        {
            Pad(percent, percent);
        }

        public void Pad(double percentLat, double percentLng)
        {
            Pad(percentLat, percentLng, percentLat, percentLng);
        }

        /// <summary>
        /// Percents are fractions of the current span: Min (0,0) and Max (10,20) padded by 0.1
        /// become Min (-1,-2) and Max (11,22), and a negative value shrinks that side.
        /// </summary>
        public void Pad(double percentMinLat, double percentMinLng, double percentMaxLat, double percentMaxLng)
        {
            double deltaLat = Max.Latitude - Min.Latitude;
            double deltaLng = Max.Longitude - Min.Longitude;
            Min = new Position(Min.Latitude - percentMinLat * deltaLat, Min.Longitude - percentMinLng * deltaLng);
            Max = new Position(Max.Latitude + percentMaxLat * deltaLat, Max.Longitude + percentMaxLng * deltaLng);
        }

        /// <summary>
        /// Shifts the box by a fraction of its span without changing its size: latitudes 0 to 10
        /// moved by 0.5 become 5 to 15.
        /// </summary>
        public void Move(double percentLat, double percentLng)
        {
            double deltaLat = Max.Latitude - Min.Latitude;
            double deltaLng = Max.Longitude - Min.Longitude;
            Min = new Position(Min.Latitude + percentLat * deltaLat, Min.Longitude + percentLng * deltaLng);
            Max = new Position(Max.Latitude + percentLat * deltaLat, Max.Longitude + percentLng * deltaLng);
        }

        public bool Intersects(BoundingBox other)
        {
            // The ranges are closed, so boxes that share only an edge or a corner count as
            // intersecting.
            return Max.Latitude >= other.Min.Latitude && Min.Latitude <= other.Max.Latitude &&
                   Max.Longitude >= other.Min.Longitude && Min.Longitude <= other.Max.Longitude;
        }

        /// <summary>
        /// Metres between the outlines of the two boxes, or 0 when they intersect.
        /// </summary>
        public double DistanceTo(BoundingBox other)
        {
            if (Intersects(other))
            {
                return 0;
            }

            // The corners are listed in ring order, Min, (minLat, maxLng), Max, (maxLat, minLng),
            // so they trace the outline.
            var corners = new[] { Min, MinMax, Max, MaxMin };
            var otherCorners = new[] { other.Min, other.MinMax, other.Max, other.MaxMin };
            // The helper runs with the arguments in both orders and the smaller result is kept.
            return Math.Min(GeographyUtils.ShortestDistanceBetweenPolygonsOnEarthsSurface(corners, otherCorners),
                GeographyUtils.ShortestDistanceBetweenPolygonsOnEarthsSurface(otherCorners, corners));
        }
	    
        static BoundingBox FromFlattenedGeometries(IEnumerable<IGeometryObject> geometryObjects)
        {
            var allPoints = new List<IPosition>();

			foreach (var g in geometryObjects)
			{
				switch (g)
				{
					// Only points, line strings and polygon outer rings add coordinates; any other
					// geometry type adds nothing, and if nothing is added FromPoints throws.
					case Point geometry:
						allPoints.Add(geometry.Coordinates);
						break;
					case LineString geometry:
						allPoints.AddRange(geometry.Coordinates);
						break;
					case Polygon geometry:
						allPoints.AddRange(geometry.OuterCoordinates());
						break;
				}
			}

			return FromPoints(allPoints);
        }
    }
}
