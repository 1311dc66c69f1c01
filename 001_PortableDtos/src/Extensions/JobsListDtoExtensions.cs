/*
 * Maps a job list to update DTOs for editing.
 */
using System.Collections.Generic;
using System.Linq;
using Portable.Dtos.SystemMaintenance.Jobs;

namespace Portable.Dtos.Extensions
{
    public static class JobsListDtoExtensions
    {
        public static List<JobUpdateDto> ToJobUpdateDto(this JobListDto jobs)
        {
            // Every produced entry starts with IsMarkedForDeletion set to false, whatever the
            // source job held.
            return jobs.Jobs.Select(job =>
                new JobUpdateDto
                {
                    Id = job.Id,
                    Name = job.Name,
                    IsHighRisk = job.IsHighRisk,
                    IsMarkedForDeletion = false
                }).ToList();
        }
    }
}
