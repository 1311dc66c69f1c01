/*
 * Names what a task is converted into; value 1 is unused.
 */
namespace BriroBex.Portable.Common.Enums.Tasks
{
    public enum TaskConversionActionType
    {
        TaskFollowUpAction = 0,

        RiskManagementAction = 2
    }
}
