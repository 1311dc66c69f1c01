/*
 * Holds a list of full task records, starting empty.
 */
using System.Collections.Generic;


namespace Portable.Dtos.Tasks
{

    public class PropertyTasksDto
    {
        public List<TaskDto> Tasks { get; set; } = new List<TaskDto>();
    }
}
