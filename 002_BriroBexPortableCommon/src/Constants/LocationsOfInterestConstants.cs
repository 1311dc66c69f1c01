namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    /// Constants for LOI creation and validation
    /// </summary>
    /// <remarks>
    /// Date: 24 November 2020
    /// Version: 2.4.2
    /// Description: LOI Creation + Validation Rules
    /// </remarks>
    public class LocationsOfInterestConstants
    {
        /// <summary>
        /// Limits are counts of characters.
        /// </summary>
        public const int NameMaxLength = 50;

        public const int ReferenceMaxLength = 50;

        public const int NotesMaxLength = 300;
    }
}
