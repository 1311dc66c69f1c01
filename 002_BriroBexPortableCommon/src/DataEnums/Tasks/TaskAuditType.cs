/*
 * A single audit kind, StatusChanged with value 1. No member has value 0.
 */
namespace BriroBex.Portable.Common.DataEnums.Tasks;

public enum TaskAuditType
{
    StatusChanged = 1
}
