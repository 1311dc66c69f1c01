/*
 * Pairs a kiosk user id with a risk last-modified UTC time.
 */
using System;

namespace Portable.Dtos.Kiosk
{
    public class KioskInductionEventDto
    {
        public long UserId { get; set; }
        public DateTime RiskLastModifiedUtc { get; set; }
    }
}
