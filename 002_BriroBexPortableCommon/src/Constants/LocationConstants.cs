namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    /// Constant values for locations.
    /// </summary>
    /// <remarks>
    /// Date: 28 Nov. 2022.
    /// Version: 3.1.1.
    /// OI-7023: Add last location to Farm so multi-property users can pick up where they left off (in the same session).
    /// </remarks>
    public static class LocationConstants
    {
        // Also used in API.
        public const int FarmLocationConsideredRecentMinutes = 3;

        /// <summary>
        /// The number of meters of required accuracy to get the current position.
        /// </summary>
        public const int MetersRequiredAccuracy = 20;

        /// <summary>
        /// The timeout in seconds for remote positions.
        /// </summary>
        public const int TimeoutSeconds = 10;

        /// <summary>
        /// Latitude for the centre of nz
        /// 40°54'02.62"S 172°38'29.76"E
        /// </summary>
        public const double NzCenterLat = -40.9006;

        /// <summary>
        /// Longitude for the centre of nz
        /// 40°54'02.62"S 172°38'29.76"E
        /// </summary>
        public const double NzCenterLon = 172.6416;


        /// <summary>
        /// Radius from the centre of nz to cover all land + space for address searching
        /// </summary>
        public const int NzRadiusKilometers = 800;

        /// <summary>
        /// Radius for address search bias
        /// </summary>
        public const int AddressSearchBiasRadiusMeters = 100000;

        /// <summary>
        /// Percent within which a location is considered near enough to on a property that
        /// it's still assumed that a property will be claimable once the area is repositioned.
        /// </summary>
        public static int RepositioningRadiusPercent = 80;
    }
}
