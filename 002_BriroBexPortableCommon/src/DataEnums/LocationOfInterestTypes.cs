using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;

namespace BriroBex.Portable.Common.DataEnums
{
    /// <summary>
    ///  A mapping of Geometry (Spatial) Types for use by the client application. These
    ///  values must remain the same as values passed to the client from API version v2.4.
    /// </summary>
    /// <remarks>
    /// Date: 28 Nov 2022
    /// Version: 3.1.1
    /// OI-6913: Add Linestring, Rectangle and Circle as LOI types
    /// OI-8138: Moved into common and set up for re-use with offline app
    /// </remarks>
    public static class LocationOfInterestTypes
    {
        /// <summary>
        ///  Return a list of the supported Line types.
        /// </summary>
        /// <returns> The line types, followed by Other. </returns>
        public static IEnumerable<LocationOfInterestType> LineTypes()
        {
            // Line types are the enum values numbered 1500 and above; Other is appended at the end
            // whatever its own number.
            return Enum.GetValues(typeof(LocationOfInterestType)).OfType<LocationOfInterestType>()
                       .Where(lt => (int) lt >= 1500).ToList().Append(LocationOfInterestType.Other);
        }

        /// <summary>
        ///  Return a list of the supported Shapes types.
        /// </summary>
        [UsedImplicitly]
        public static IEnumerable<LocationOfInterestType> ShapeTypes()
        {
            // Shapes are the values below 1500, leaving out Undefined and Other,
            // with Other appended at the end.
            return Enum.GetValues(typeof(LocationOfInterestType)).OfType<LocationOfInterestType>()
                       .Where(lt => (int) lt < 1500 && lt != LocationOfInterestType.Undefined && lt != LocationOfInterestType.Other).ToList()
                       .Append(LocationOfInterestType.Other);
        }

        /// <summary>
        /// Every value except Undefined and Other, with Other appended at the end.
        /// </summary>
        [UsedImplicitly]
        public static IEnumerable<LocationOfInterestType> AllTypes()
        {
            return Enum.GetValues(typeof(LocationOfInterestType)).OfType<LocationOfInterestType>()
                       .Where(lt => lt != LocationOfInterestType.Undefined && lt != LocationOfInterestType.Other).ToList()
                       .Append(LocationOfInterestType.Other);
        }
    }
}
