/*
 * Defines how a task repeats: a period with a multiplier, a due-date offset given as a period plus
 * a count, a start time, an optional end time and a time zone name.
 */
using System;
using BriroBex.Portable.Common.DataEnums.Tasks;


namespace Portable.Dtos.Tasks
{

    public class TaskRecurringScheduleDto
    {
        public TaskRecurrencePeriod Period { get; set; }
        public int PeriodMultiplier { get; set; }
        
        public TaskRecurrencePeriod DueDatePeriod { get; set; }
        public int DueInXDate { get; set; }
        
        public DateTime StartUtc { get; set; }
        public DateTime? EndUtc { get; set; }

        public string TimeZone { get; set; }
    }
}
