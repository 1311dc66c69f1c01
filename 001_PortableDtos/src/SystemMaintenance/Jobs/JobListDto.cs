using System.Collections.Generic;

namespace Portable.Dtos.SystemMaintenance.Jobs
{
    /// <summary>
    /// A list of jobs.
    /// </summary>
    public class JobListDto
    {
        /// <summary>
        /// Starts empty, so it serializes as [] and not null.
        /// </summary>
        public List<JobDto> Jobs { get; set; } = new();
    }
}
