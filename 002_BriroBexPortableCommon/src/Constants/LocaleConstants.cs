/*
 * Supplies New Zealand locale settings: a telephone region code, the system time zone and the
 * en-NZ culture.
 */
using System;
using System.Globalization;

namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    ///  Constant values for locale.
    /// </summary>
    /// <remarks>
    ///  Date: 14 Aug 2020
    ///  Version 2.4.0
    /// </remarks>
    public static class LocaleConstants
    {
        public const string NewZealandTelephoneRegion = "NZ";

        public static TimeZoneInfo GetNewZealandTimeZoneInfo()
        {
            // Throws TimeZoneNotFoundException when the host has no zone with this Windows-style
            // ID.
            return TimeZoneInfo.FindSystemTimeZoneById("New Zealand Standard Time");
        }

        public static CultureInfo GetNewZealandCultureInfo()
        {
            // Builds a new CultureInfo on every call.
            return new CultureInfo("en-NZ");
        }
    }
}
