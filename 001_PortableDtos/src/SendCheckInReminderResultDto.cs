/*
 * Result of a check-in reminder request: whether a reminder was sent, when the last one went out,
 * when the next one may go, and whether a reminder applies at all.
 */
using System;

namespace Portable.Dtos
{
    public class SendCheckInReminderResultDto
    {
        public bool NotificationSent { get; set; }

        public DateTime LastCheckinNotificationSentUtc { get; set; }

        public DateTime NextNotificationAllowedAtUtc { get; set; }

        public bool ReminderNotApplicable { get; set; }
    }
}
