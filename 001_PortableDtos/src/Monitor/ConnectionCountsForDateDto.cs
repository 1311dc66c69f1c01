/*
 * Holds three separate counts for one Date and implements IDateDto like the other per-date DTOs.
 */
using System;

namespace Portable.Dtos.Monitor
{
    public class ConnectionCountsForDateDto : IDateDto
    {
        public DateTime Date { get; set; }

        public int CheckInConnectionsCount { get; set; }

        public int RecordedMovementsCount { get; set; }

        public int BinMovementsCount { get; set; }

        /// <summary>
        /// Has no setter and is computed on each read from the three counts: 3, 4 and 5 give 12.
        /// </summary>
        public int Total => CheckInConnectionsCount + RecordedMovementsCount + BinMovementsCount;
    }
}
