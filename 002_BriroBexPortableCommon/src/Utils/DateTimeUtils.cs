/*
 * Stamps the current UTC time as a 17-digit string, year through milliseconds, which sorts
 * chronologically.
 */
using System;

namespace BriroBex.Portable.Common.Utils
{
    public static class DateTimeUtils
    {
        public static string GetUtcTimeStamp()
        {
            return DateTime.UtcNow.ToString("yyyyMMddHHmmssfff");
        }
    }
}
