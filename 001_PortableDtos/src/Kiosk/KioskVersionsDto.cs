/*
 * Reports the server assembly version and when property content last changed, in UTC.
 */
using System;

namespace Portable.Dtos.Kiosk
{
    public class KioskVersionsDto
    {
        public Version ServerAssemblyVersion { get; set; }
        public DateTime PropertyContentLastChangedUtc { get; set; }
    }
}
