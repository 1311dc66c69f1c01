/*
 * One page of full task records with a total count, implementing IBatch<TaskDto>. The item list
 * starts empty, and the type is marked obsolete in favour of PaginatedTasksSummaryDto.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.Interfaces;


namespace Portable.Dtos.Tasks
{

    [Obsolete("Use PaginatedTasksSummaryDto instead of PaginatedTasksDto.")]
    public class PaginatedTasksDto: IBatch<TaskDto>
    {
        public int Total { get; set; }
        public List<TaskDto> Items { get; set; } = new List<TaskDto>();
    }
}
