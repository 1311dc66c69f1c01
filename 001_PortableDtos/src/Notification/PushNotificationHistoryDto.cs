/*
 * Wraps a list of push notifications; the list has no initialiser and may be null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Notification
{
    public class PushNotificationHistoryDto
    {
        public List<PushNotificationDto> NotificationHistory { get; set; }
    }
}
