/*
 * One page of task summaries plus a total count, implementing IBatch; the item list starts empty.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.Interfaces;


namespace Portable.Dtos.Tasks
{

    public class PaginatedTasksSummaryDto : IBatch<TaskSummaryDto>
    {
        public int Total { get; set; }
        public List<TaskSummaryDto> Items { get; set; } = new List<TaskSummaryDto>();
    }
}
