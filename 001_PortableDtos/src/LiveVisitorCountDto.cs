/*
 * Check-in and arrival counts for one property, keyed by its id.
 */
namespace Portable.Dtos
{
    public class LiveVisitorCountDto
    {
        public long PropertyId { get; set; }

        public int CheckInCount { get; set; }

        public int ArrivalCount { get; set; }
    }
}
