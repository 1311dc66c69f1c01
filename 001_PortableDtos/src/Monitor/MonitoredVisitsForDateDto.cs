/*
 * Holds a single count for one Date and implements IDateDto like the other per-date DTOs.
 */
using System;

namespace Portable.Dtos.Monitor
{
    public class MonitoredVisitsForDateDto : IDateDto
    {
        public DateTime Date { get; set; }

        public int Count { get; set; }
    }
}
