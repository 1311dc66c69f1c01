/*
 * Approximate latitude/longitude helpers: a zoom level from a radius, a metre offset to a new
 * location, the closest vertex-to-edge distance between polygons, and a check that bounding boxes
 * form one chain of near neighbours. The chain check walks the boxes breadth-first, using
 * FindBoundingBoxesInRange to pull each box's neighbours out of the remaining list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.Extensions;
using BriroBex.Portable.Common.Geography;
using BriroBex.Portable.Common.Models;

namespace BriroBex.Portable.Common.Utils
{
    public static class GeographyUtils
    {
        // https://docs.microsoft.com/en-us/azure/azure-maps/zoom-levels-and-tile-grid
        public static double ConvertRadiusToZoomLevel(double radiusMetres)
        {
            // 156543.03392 is metres per pixel at zoom 0 on the equator, and 0.69314718056 is ln
            // 2, so this computes log2(15654303.392 / radius). A radius of 1000 m gives about
            // 13.9, a zero radius gives infinity, and a negative radius gives NaN.
            return Math.Log(156543.03392 * 100 / radiusMetres) / 0.69314718056;
        }

        /// <summary>
        /// returns the lat and long offset by a x and y distance in meters.
        /// </summary>
        public static Location MoveInDirectionByMeters(double startLatitude, double startLongitude,
            double metersToMoveAlongLat, double metersToMoveAlongLng)
        {
            // 111319.491 is metres per degree at the equator. A degree of longitude shrinks by the
            // cosine of the latitude (0.0174… is π/180), so 1000 m north is about 0.00898°, and
            // near the poles the longitude offset grows without bound.
            var latitudeOffset = metersToMoveAlongLat / 111319.491;
            var longitudeOffset = metersToMoveAlongLng /
                (111319.491 * Math.Cos(startLatitude * 0.017453292519943295));
            return new Location(startLatitude + latitudeOffset,
                startLongitude + longitudeOffset);
        }

        public static double ShortestDistanceBetweenPolygonsOnEarthsSurface(
            IReadOnlyList<IPosition> poly1, IReadOnlyList<IPosition> poly2)
        {
            var minDistance = double.MaxValue;

            // Measures each vertex of poly1 against each edge of poly2, with j wrapping to 0 so
            // the last vertex joins the first. Poly2's vertices are not measured against poly1's
            // edges, and an empty polygon leaves double.MaxValue.
            foreach (var p in poly1)
            {
                for (var i = 0; i < poly2.Count; i++)
                {
                    var v = poly2[i];
                    var j = i + 1;
                    if (j > poly2.Count - 1)
                    {
                        j = 0;
                    }

                    var v2 = poly2[j];
                    var distance =
                        GeographyMath.CrossArcDistance(v.Latitude, v.Longitude, v2.Latitude, v2.Longitude, p.Latitude,
                            p.Longitude);
                    if (distance < minDistance)
                    {
                        minDistance = distance;
                    }
                }
            }

            return minDistance;
        }

        /// <summary>
        /// Iteratively check if the distance between bounding boxes is within a range to
        /// cluster them together.
        /// </summary>
        /// <param name="toCheckBoundingBoxes">The bounding boxes to check</param>
        /// <param name="rangeInMeters">The distance you would like to see if they fall within</param>
        /// <returns>True if every box can be reached within the range, false otherwise</returns>
        public static bool IsDistanceBetweenEachBoundingBoxInRange(List<BoundingBox> toCheckBoundingBoxes,
            double rangeInMeters)
        {
            if (toCheckBoundingBoxes.Count < 2)
            {
                return true;
            }

            // The caller's list is consumed: each box that is reached is removed from it, so
            // afterwards it holds only the boxes that could not be reached.
            var masterBoundingBox = new List<BoundingBox>
            {
                toCheckBoundingBoxes[0]
            };
            toCheckBoundingBoxes.RemoveAt(0);

            // Breadth-first: the head of the frontier gathers every remaining box closer than the
            // range, then it is dropped. With a range of 60 and gaps A–B 50, B–C 50 and A–C 100, A
            // reaches B, B reaches C, and the result is true.
            while (toCheckBoundingBoxes.Any() && masterBoundingBox.Any())
            {
                var curBoundingBox = masterBoundingBox[0];
                var boxesInRange =
                    FindBoundingBoxesInRange(masterBoundingBox[0], toCheckBoundingBoxes, rangeInMeters);
                foreach (var box in boxesInRange)
                {
                    masterBoundingBox.Add(box);
                    toCheckBoundingBoxes.Remove(box);
                }

                masterBoundingBox.Remove(curBoundingBox);
            }

            return !toCheckBoundingBoxes.Any();
        }

        private static List<BoundingBox> FindBoundingBoxesInRange(BoundingBox startFrom,
            List<BoundingBox> boundingBoxesToCheck, double rangeInMeters)
        {
            var boxesInRange = new List<BoundingBox>();
            foreach (var box in boundingBoxesToCheck)
            {
                if (startFrom.DistanceTo(box) < rangeInMeters)
                {
                    boxesInRange.Add(box);
                }
            }

            return boxesInRange;
        }
    }
}
