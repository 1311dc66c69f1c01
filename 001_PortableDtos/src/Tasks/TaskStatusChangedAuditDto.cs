/*
 * Status-change audit entry whose old status may be null while the new status may not.
 */
using BriroBex.Portable.Common.Enums.Tasks;


namespace Portable.Dtos.Tasks
{

    public class TaskStatusChangedAuditDto: TaskAuditDto<TaskStatus?, TaskStatus> { }
}
