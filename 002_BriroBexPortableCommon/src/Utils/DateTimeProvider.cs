/*
 * Reads the system clock and converts between UTC and local time behind IDateTimeProvider.
 */
using System;

namespace BriroBex.Portable.Common.Utils
{
    public class DateTimeProvider : IDateTimeProvider
    {
        public DateTime GetNowUtc()
        {
            return DateTime.UtcNow;
        }

        public DateTime GetNow()
        {
            return DateTime.Now;
        }

        public DateTime ToUniversalUtc(DateTime localDateTime)
        {
            // A value of Kind Unspecified is treated as local and a Utc value comes back
            // unchanged; ToLocal treats Unspecified as UTC.
            return localDateTime.ToUniversalTime();
        }

        public DateTime ToLocal(DateTime utcDateTime)
        {
            return utcDateTime.ToLocalTime();
        }
    }
}
