/*
 * Expands a list of per-day records into a run of consecutive days, keeping existing items and
 * inserting new default items where a day is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Portable.Dtos.Extensions
{
    public static class DateDtoExtensions
    {
        public static List<T> PopulateMissingDaysWithDefault<T>(this List<T> connectionDailyCounts) where T : IDateDto, new()
        {
            var newList = new List<T>();

            var idx = 0;

            // The loop runs from the first item's date through tomorrow in UTC. An empty list
            // throws at First(). Items must be in ascending order with one per day, or later items
            // are never reached and get dropped. For example, items on the 1st and 3rd give the
            // 1st, a blank 2nd, the 3rd, then blanks up to tomorrow.
            for (var date = connectionDailyCounts.First().Date; date <= DateTime.UtcNow.Date.AddDays(1); date = date.AddDays(1))
            {
                if (idx < connectionDailyCounts.Count)
                {
                    if (connectionDailyCounts[idx].Date == date)
                    {
                        newList.Add(connectionDailyCounts[idx]);
                        idx++;
                        continue;
                    }
                }
                // The only field set on a filler item is Date, so every other member keeps its
                // default.
                newList.Add(new T { Date = date });
            }

            return newList;
        }
    }
}
