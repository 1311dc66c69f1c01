/*
 * Describes one push notification sent to a user: when it was sent, its title and body, a
 * category, and optional property, company and subject ids.
 */
using BriroBex.Portable.Common.Enums;
using System;

namespace Portable.Dtos.Notification
{
    public class PushNotificationDto
    {
        public DateTime SentTimeUtc { get; set; }

        public long UserId { get; set; }

        public string Title { get; set; }

        public string Body { get; set; }

        public PushNotificationType Category { get; set; }
        public long? PropertyId { get; set; }
        public long? CompanyId { get; set; }
        public long? SubjectId { get; set; }
    }
}
