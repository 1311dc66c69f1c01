namespace BriroBex.Portable.Common.Constants
{
    public static class DateTimeConstants
    {
        /// <summary>
        /// Day and short month with no padding, such as "5 Mar".
        /// </summary>
        public const string DayFormat = "d MMM";

        public const string StandardDateFormat = "dd MMM yyyy";

        public const string LongDateFormat = "dd MMMM yyyy";

        /// <summary>
        /// A 24 hour clock, such as "05 Mar 2024 15:07".
        /// </summary>
        public const string StandardDateTimeFormat = "dd MMM yyyy HH:mm";

        public const string StandardDateTimeAmPmFormat = "dd MMM yyyy h:mm tt";

        public const string ShortDateFormat = "dd/MM/yy";

        /// <summary>
        /// The quotes keep "at" as literal text, such as "05 Mar 2024 at 15:07".
        /// </summary>
        public const string StandardDateAtTimeFormat = "dd MMM yyyy 'at' HH:mm";

        public const string StandardTimeFormat = "HH:mm";

        /// <summary>
        /// A TimeSpan format where colons must be escaped; hh means hours within the day, so days
        /// are dropped.
        /// </summary>
        public const string HoursMinutesSecondsTimeFormat = @"hh\:mm\:ss";

        /// <summary>
        /// The number of days used to decide whether an app is in regular use
        /// </summary>
        public const int RecentAppUsageThresholdDays = 60;

        /// <summary>
        /// Sorts the same way as time and is unique down to the millisecond, such as
        /// "20240305150712345".
        /// </summary>
        public const string FileTimeStampFormat = "yyyyMMddHHmmssfff";

        /// <summary>
        /// A time duration format showing hours - e.g. "04 hrs"
        /// </summary>
        public const string HoursFormat = @"HH \hr\s";

        /// <summary>
        /// A time duration format showing hours and mins - e.g. "04 hrs 55 mins"
        /// </summary>
        public const string HoursMinutesFormat = @"HH \hr\s mm \min\s";

        public const string AmPmTimeFormat = @"h:mm tt";

        public const string AmPmTimeWithDayFormat = @"h:mm tt (d MMM)";

        /// <summary>
        /// Ref: https://www.utctime.net/utc-timestamp-fromat
        /// </summary>
        public const string ISO8601UTCFormatSeconds = "yyyy-MM-ddTHH:mm:ssZ";

        /// <summary>
        /// The round trip format keeps full precision and the offset or Kind.
        /// </summary>
        public const string RoundTripFormat = "o";
    }
}
