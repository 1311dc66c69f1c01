/*
 * Pairs the jobs chosen from a master list with that full list; both lists start empty.
 */
using System.Collections.Generic;

namespace Portable.Dtos
{
    public class SelectedJobsDto
    {
        public List<JobDto> SelectedJobs { get; set; } = new List<JobDto>();

        public List<JobDto> JobMasterList { get; set; } = new List<JobDto>();
    }
}
