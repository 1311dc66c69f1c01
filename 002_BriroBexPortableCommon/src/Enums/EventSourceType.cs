/*
 * Where an event came from, with explicit values 0 to 5 and a localized description key for each
 * member; Unknown is 0 and therefore the default value.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum EventSourceType
    {
        [LocalizedDescription("UnknownSource")]
        Unknown = 0,
        [LocalizedDescription("App")]
        App = 1,
        [LocalizedDescription("Kiosk")]
        Kiosk = 2,
        [LocalizedDescription("System")]
        System = 3,
        [LocalizedDescription("Website")]
        Website = 4,
        /// <summary>
        /// Its description key, QR/CheckinLink, differs from the member name and contains a slash.
        /// </summary>
        [LocalizedDescription("QR/CheckinLink")]
        CheckInLink = 5
    }
}
