/*
 * Summarizes a task linked to an incident, with its status and whether it can be edited.
 */
using BriroBex.Portable.Common.Enums.Tasks;

namespace Portable.Dtos.Incidents
{
   public partial class LinkedTaskDto
   {
      public long TaskId { get; set; }
      public string Name { get; set; }
      public TaskStatus TaskStatus { get; set; }
      public bool HasEditPermission { get; set; }
   }
}
