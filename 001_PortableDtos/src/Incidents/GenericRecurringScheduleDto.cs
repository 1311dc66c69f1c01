/*
 * Describes a repeating schedule as a period unit times a multiplier, starting at a UTC instant,
 * with a time zone given as a string.
 */
using BriroBex.Portable.Common.DataEnums.Tasks;
using System;

namespace Portable.Dtos.Incidents
{
    public class GenericRecurringScheduleDto
    {
        public TaskRecurrencePeriod Period { get; set; }
        public int PeriodMultiplier { get; set; }
        public DateTime StartUtc { get; set; }
        public string TimeZone { get; set; }
    }
}
