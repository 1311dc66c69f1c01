/*
 * Computes occurrence dates for tasks repeating every N days, weeks or months, plus a readable
 * description. NextOccurrenceUtc converts times into the task's time zone, moves each to midnight
 * plus a fixed offset, and steps from the start with NextAfter until past the current day;
 * NextOccurrencesUtc chains it to list upcoming dates. NextOccurrenceFromReferencePoint works
 * separately on a TimeSpan period.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.DataEnums.Tasks;
using BriroBex.Portable.Common.Extensions;

namespace BriroBex.Portable.Common.Utils
{
    public static class RecurringTaskUtils
    {
        public static DateTime? NextOccurrenceUtc(
            TaskRecurrencePeriod period,
            int periodMultiplier = 1,
            DateTime? currentUtc = null,
            DateTime? fromUtc = null,
            DateTime? toUtc = null,
            string timeZone = null,
            TimeSpan timeOffSet = default(TimeSpan)
        )
        {
            // A multiplier of 0 would make NextAfter return its input, so the stepping loop would
            // never advance.
            if (periodMultiplier < 1)
            {
                throw new ArgumentException("Multiplier must be at least 1");
            }

            // With no start given, the start equals today, so the first occurrence is one period
            // after today.
            currentUtc = currentUtc ?? DateTime.UtcNow;
            fromUtc ??= currentUtc;

            var current = currentUtc.Value.UtcToTimeZone(timeZone);
            var from = fromUtc.Value.UtcToTimeZone(timeZone);
            var to = toUtc?.UtcToTimeZone(timeZone) ?? DateTime.MaxValue;

            // All three are cut to the local date plus timeOffSet, so the time of day in the
            // inputs is ignored.
            current = current.Date + timeOffSet;
            from = from.Date + timeOffSet;
            to = to.Date + timeOffSet;

            // Nothing is returned when today or the start already lies past the end of the window.
            if (current > to || from > to)
            {
                return null;
            }

            // Before the window opens, the start itself is the next occurrence.
            if (current < from)
            {
                return from.ToUtc(timeZone);
            }

            // Stepping from the start keeps occurrences aligned to it: weekly from the 1st with
            // today the 10th gives 8th, then 15th. An occurrence on today itself is skipped. An
            // unsupported period makes NextAfter return null, which ends the loop and yields null.
            var next = NextAfter(period, periodMultiplier, from);

            while (next <= current)
            {
                next = NextAfter(period, periodMultiplier, next.Value);
            }

            // Converted back to UTC only within the end date; otherwise null.
            return next <= to ? next.Value.ToUtc(timeZone) : null;
        }

        public static DateTime? NextOccurrenceFromReferencePoint(DateTime now, DateTime from, TimeSpan schedulePeriod, TimeSpan executionTimeOffset)
        {
            var diffSinceTheLastReset = now - from;
            // A remainder of zero or less means the full period has passed; exactly equal counts
            // as elapsed.
            var periodElapsed = schedulePeriod - diffSinceTheLastReset <= TimeSpan.Zero;

            if (periodElapsed)
            {
                // E.g. offset 06:00 at now 9th 08:00 gives 10th 06:00; at 9th 05:00 it gives 9th
                // 06:00, and exactly 06:00 returns now.
                return now > now.Date + executionTimeOffset
                    ? now.Date.AddDays(1) + executionTimeOffset
                    : now.Date + executionTimeOffset;
            }

            // In the case the method is called in the middle of a cycle, so the next occurrence comes after a full cycle will be the next day with time set
            return (from + schedulePeriod).Date + executionTimeOffset;
        }

        /// <summary>
        /// Yields up to max dates, each from the previous result; max of 0 or less yields nothing,
        /// and no time offset is passed, so each falls at local midnight.
        /// </summary>
        public static IEnumerable<DateTime> NextOccurrencesUtc(
            TaskRecurrencePeriod period,
            int periodMultiplier = 1,
            DateTime? currentUtc = null,
            DateTime? fromUtc = null,
            DateTime? toUtc = null,
            string timeZone = null,
            int max = 10
        )
        {
            var count = max;
            var nextUtc = NextOccurrenceUtc(period, periodMultiplier, currentUtc, fromUtc, toUtc,
                timeZone);

            while (nextUtc != null && count > 0)
            {
                yield return nextUtc.Value;
                // Passing the previous occurrence as both today and start makes the next call step
                // exactly one period onward.
                nextUtc = NextOccurrenceUtc(period, periodMultiplier, nextUtc, nextUtc, toUtc,
                    timeZone);
                count--;
            }
        }

        public static string RecurrenceDescription(
            TaskRecurrencePeriod period,
            int periodMultiplier,
            DateTime startUtc,
            string timeZone
        )
        {
            // Any multiplier above 1 uses the generic form, e.g. 3 and Weekly give "Repeats every
            // 3 weeks".
            if (periodMultiplier > 1)
            {
                return $"Repeats every {periodMultiplier} {PeriodText(period)}";
            }

            switch (period)
            {
                case TaskRecurrencePeriod.Daily:
                    return "Repeats daily";
                case TaskRecurrencePeriod.Weekly:
                    // Weekday and day come from the start in the task's time zone, so a UTC start
                    // near midnight can land on a neighbouring day.
                    return $"Repeats every {startUtc.UtcToTimeZone(timeZone).DayOfWeek.ToString().Capitalize()}";
                case TaskRecurrencePeriod.Monthly:
                    return $"Repeats on the {DayOfMonthText(startUtc.UtcToTimeZone(timeZone).Day)} of every month";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// AddMonths clamps to the month's last day, so chaining from 31 January gives 28 or 29
        /// February, then the 28th or 29th after that.
        /// </summary>
        public static DateTime? NextAfter(TaskRecurrencePeriod period, int periodMultiplier, DateTime from)
        {
            switch (period)
            {
                case TaskRecurrencePeriod.Daily:
                    return from.AddDays(periodMultiplier);
                case TaskRecurrencePeriod.Weekly:
                    return from.AddDays(periodMultiplier * 7);
                case TaskRecurrencePeriod.Monthly:
                    return from.AddMonths(periodMultiplier);
                default:
                    return null;
            }
        }

        /// <summary>
        /// 11, 12 and 13 fall to the default and read 11th, 12th, 13th.
        /// </summary>
        private static string DayOfMonthText(int day)
        {
            switch (day)
            {
                case 1:
                    return "1st";
                case 2:
                    return "2nd";
                case 3:
                    return "3rd";
                case 21:
                    return "21st";
                case 22:
                    return "22nd";
                case 23:
                    return "23rd";
                case 31:
                    return "31st";
                default:
                    return day + "th";
            }
        }

        private static string PeriodText(TaskRecurrencePeriod period)
        {
            switch (period)
            {
                case TaskRecurrencePeriod.Daily:
                    return "days";
                case TaskRecurrencePeriod.Weekly:
                    return "weeks";
                case TaskRecurrencePeriod.Monthly:
                    return "months";
                default:
                    return string.Empty;
            }
        }
    }
}
