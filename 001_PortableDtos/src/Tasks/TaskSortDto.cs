/*
 * Sort settings: the column defaults to Status, and the order is ascending unless Descending is
 * set.
 */
using Portable.Dtos.Enums;


namespace Portable.Dtos.Tasks
{

    public class TaskSortDto
    {
        public TasksSortColumn Column { get; set; } = TasksSortColumn.Status;
        public bool Descending { get; set; }
    }
}
