/*
 * Maps a duration to an IncidentHoursAtWorkType. From one hour up it uses whole hours times 100;
 * below that it picks a quarter-hour bucket.
 */
using System;

namespace BriroBex.Portable.Common.Enums.Incidents;

public static class HoursAtWorkProvider
{
    public static IncidentHoursAtWorkType GetEnumForTimespan(TimeSpan time)
    {
        // We only want hours enum for hours greater than 1 hour
        if (time >= TimeSpan.FromHours(1))
        {
            // Hours are truncated before the cap, so 2h40m gives 2 × 100 = 200, and 30 hours is
            // capped to 24 × 100 = 2400.
            return (IncidentHoursAtWorkType)(Math.Min((int)time.TotalHours, 24) * 100);
        }

        // Otherwise we just need the quarter

        var minutesEnum = IncidentHoursAtWorkType.Mins15;

        // Anything under 15 minutes returns Hours00, including negative spans.
        if (time < TimeSpan.FromMinutes(15))
        {
            return IncidentHoursAtWorkType.Hours00;
        }

        if (time < TimeSpan.FromMinutes(30))
        {
            minutesEnum = IncidentHoursAtWorkType.Mins15;
        }
        else if (time < TimeSpan.FromMinutes(45))
        {
            minutesEnum = IncidentHoursAtWorkType.Mins30;
        }
        else
        {
            minutesEnum = IncidentHoursAtWorkType.Mins45;
        }

        return minutesEnum;
    }
}
