/*
 * Batch of job updates; the list starts empty, not null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.SystemMaintenance.Jobs
{
    public class JobListUpdateDto
    {
        public List<JobUpdateDto> Jobs { get; set; } = new();
    }
}
