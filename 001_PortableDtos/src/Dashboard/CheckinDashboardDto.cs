/*
 * Counts of check-ins and arrivals for one property on one day, for the dashboard.
 */
using System;

namespace Portable.Dtos.Dashboard
{
    public class CheckinDashboardDto
    {
        public long PropertyId { get; set; }
        public DateTime Day { get; set; }
        public int CheckInCount { get; set; }
        public int ArrivalCount { get; set; }
    }
}
