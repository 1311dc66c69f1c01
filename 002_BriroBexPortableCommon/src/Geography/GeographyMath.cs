using System;
using System.Collections.Generic;
using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.Utils;

namespace BriroBex.Portable.Common.Geography
{
    /// <summary>
    /// Distances and areas on a sphere of the mean Earth radius; positions are in degrees and the
    /// results in metres and square metres.
    /// </summary>
    public static class GeographyMath
    {
        const double MeanEarthRadius = 6371008.8;
        const double Wgs84EquatorialRadius = 6378137.0;
        const double Wgs84PolarRadius = 6356752.314245;

        /// <summary>
        /// Great-circle (haversine) distance between two positions, in the unit of the radius.
        /// </summary>
        public static double Distance(IPosition a, IPosition b, double radius = MeanEarthRadius)
        {
            var lat1 = MathUtils.DegreesToRadians(a.Latitude);
            var lat2 = MathUtils.DegreesToRadians(b.Latitude);
            var sinHalfLat = Math.Sin((lat2 - lat1) / 2);
            var sinHalfLng = Math.Sin(MathUtils.DegreesToRadians(b.Longitude - a.Longitude) / 2);
            var h = sinHalfLat * sinHalfLat + Math.Cos(lat1) * Math.Cos(lat2) * sinHalfLng * sinHalfLng;
            return 2 * radius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        /// <summary>
        /// Metres from point 3 to the great-circle arc from point 1 to point 2. Where the foot of
        /// the perpendicular falls outside the arc, the distance to the nearer end is returned.
        /// </summary>
        public static double CrossArcDistance(double lat1, double lng1, double lat2, double lng2, double lat3,
            double lng3)
        {
            var p1 = new Position(lat1, lng1);
            var p2 = new Position(lat2, lng2);
            var p3 = new Position(lat3, lng3);
            var angle13 = Distance(p1, p3, 1);
            var bearingDifference = Bearing(p1, p3) - Bearing(p1, p2);

            // Point 3 lies behind point 1, seen along the arc.
            if (Math.Cos(bearingDifference) < 0)
            {
                return angle13 * MeanEarthRadius;
            }

            var crossTrack = Math.Asin(Math.Sin(angle13) * Math.Sin(bearingDifference));
            var alongTrack = Math.Acos(Math.Min(1, Math.Cos(angle13) / Math.Cos(crossTrack)));

            // The foot falls beyond point 2.
            if (alongTrack > Distance(p1, p2, 1))
            {
                return Distance(p2, p3);
            }

            return Math.Abs(crossTrack) * MeanEarthRadius;
        }

        /// <summary>
        /// Unsigned area of a ring whose edges are great-circle arcs, in square metres. The ring may
        /// be closed (last position repeating the first) or not.
        /// </summary>
        public static double Area(IList<IPosition> ring)
        {
            var total = 0.0;
            for (var i = 0; i < ring.Count; i++)
            {
                var from = ring[i == 0 ? ring.Count - 1 : i - 1];
                var to = ring[i];
                // Each edge adds the signed area of the triangle it makes with the north pole.
                var t = TanHalfColatitude(from) * TanHalfColatitude(to);
                var deltaLng = MathUtils.DegreesToRadians(to.Longitude - from.Longitude);
                total += 2 * Math.Atan2(t * Math.Sin(deltaLng), 1 + t * Math.Cos(deltaLng));
            }

            return Math.Abs(total) * MeanEarthRadius * MeanEarthRadius;
        }

        /// <summary>
        /// The centre of equal masses at the positions, taken through the Earth and lifted back to
        /// its surface, so positions either side of the antimeridian average correctly. A last
        /// position that repeats the first (a closed ring) is counted once.
        /// </summary>
        public static IPosition CenterOfMass(IReadOnlyList<IPosition> positions)
        {
            if (positions.Count < 1)
            {
                throw new ArgumentException("Must provide at least one position");
            }

            var count = positions.Count;
            if (count > 1 && positions[0].Latitude == positions[count - 1].Latitude
                && positions[0].Longitude == positions[count - 1].Longitude)
            {
                count--;
            }

            double x = 0, y = 0, z = 0;
            for (var i = 0; i < count; i++)
            {
                var lat = MathUtils.DegreesToRadians(positions[i].Latitude);
                var lng = MathUtils.DegreesToRadians(positions[i].Longitude);
                x += Math.Cos(lat) * Math.Cos(lng);
                y += Math.Cos(lat) * Math.Sin(lng);
                z += Math.Sin(lat);
            }

            return new Position(
                MathUtils.RadiansToDegrees(Math.Atan2(z, Math.Sqrt(x * x + y * y))),
                MathUtils.RadiansToDegrees(Math.Atan2(y, x)));
        }

        /// <summary>
        /// Distance in metres from the centre of the WGS84 ellipsoid to its surface at a latitude
        /// given in radians.
        /// </summary>
        public static double EarthRadiusAtLatitude(double latitudeRadians)
        {
            var aCos = Wgs84EquatorialRadius * Math.Cos(latitudeRadians);
            var bSin = Wgs84PolarRadius * Math.Sin(latitudeRadians);
            return Math.Sqrt((Math.Pow(Wgs84EquatorialRadius * aCos, 2) + Math.Pow(Wgs84PolarRadius * bSin, 2))
                / (aCos * aCos + bSin * bSin));
        }

        static double Bearing(IPosition from, IPosition to)
        {
            var lat1 = MathUtils.DegreesToRadians(from.Latitude);
            var lat2 = MathUtils.DegreesToRadians(to.Latitude);
            var deltaLng = MathUtils.DegreesToRadians(to.Longitude - from.Longitude);
            return Math.Atan2(Math.Sin(deltaLng) * Math.Cos(lat2),
                Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(deltaLng));
        }

        static double TanHalfColatitude(IPosition position) =>
            Math.Tan((Math.PI / 2 - MathUtils.DegreesToRadians(position.Latitude)) / 2);
    }
}
