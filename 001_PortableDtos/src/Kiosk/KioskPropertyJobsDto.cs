/*
 * Wraps a property's job list for a kiosk; the list starts empty.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Kiosk
{
    public class KioskPropertyJobsDto
    {
        public List<JobDto> PropertyJobs { get; set; } = new List<JobDto>();
    }
}
