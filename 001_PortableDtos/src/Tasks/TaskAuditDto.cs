using System;
using Portable.Dtos.User;
using BriroBex.Portable.Common.DataEnums.Tasks;


namespace Portable.Dtos.Tasks
{

    /// <summary>
    /// One audit entry on a task; subclasses carry old and new values.
    /// </summary>
    public class TaskAuditDto
    {
        public UserProfileDto ActingUser { get; set; }
        public TaskAuditType AuditType { get; set; }
        public DateTime OccurredUtc { get; set; }
    }

    /// <summary>
    /// Typed old and new values for an audit entry.
    /// </summary>
    public class TaskAuditDto<TOldValue, TNewValue>: TaskAuditDto
    {
        public TOldValue OldValue { get; set; }
        public TNewValue NewValue { get; set; }
    }
}
