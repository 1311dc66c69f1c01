namespace BriroBex.Portable.Common.Extensions;

/// <summary>
/// Conversions between UTC and a named time zone. A null time zone leaves the time as it is.
/// </summary>
public static class DateTimeExtensions
{
    public static DateTime UtcToTimeZone(this DateTime utcDateTime, string timeZone = null)
    {
        return timeZone == null
            ? utcDateTime
            : TimeZoneInfo.ConvertTimeFromUtc(utcDateTime, TimeZoneInfo.FindSystemTimeZoneById(timeZone));
    }

    public static DateTime ToUtc(this DateTime dateTime, string timeZone = null)
    {
        return timeZone == null
            ? dateTime
            : TimeZoneInfo.ConvertTimeToUtc(dateTime, TimeZoneInfo.FindSystemTimeZoneById(timeZone));
    }
}
