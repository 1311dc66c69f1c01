/*
 * Reports whether a push notification type is task-related: task state changed, task assigned, or
 * task created for property.
 */
namespace BriroBex.Portable.Common.Enums;

public static class PushNotificationTypeHelper
{
    public static bool IsTaskNotificationType(PushNotificationType type)
    {
        return type is PushNotificationType.TaskStateChanged or PushNotificationType.TaskAssigned 
            or PushNotificationType.TaskCreatedForProperty;
    }
}
