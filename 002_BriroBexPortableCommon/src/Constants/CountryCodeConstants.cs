namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    /// Country code constants
    /// </summary>
    public static class CountryCodeConstants
    {
        /// <summary>
        /// New Zealand's ISO 3166 alpha-2 code
        /// </summary>
        public const string NzCountryIsoDualCode = "NZ";
        /// <summary>
        /// Australia's ISO 3166 alpha-2 code
        /// </summary>
        public const string AusCountryIsoDualCode = "AU";
        /// <summary>
        /// United Kingdom's ISO 3166 alpha-2 code
        /// </summary>
        public const string UkCountryIsoDualCode = "GB";
    }
}
