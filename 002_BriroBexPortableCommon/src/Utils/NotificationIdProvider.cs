/*
 * Maps the two ETD user push types, warning and expired, to one shared fixed notification id and
 * returns null for every other type, so both ETD notifications carry the same id.
 */
using BriroBex.Portable.Common.Enums;

namespace BriroBex.Portable.Common.Utils;

public static class NotificationIdProvider
{
    private const int UserEtdNotificationId = 4543556;

    private static readonly HashSet<PushNotificationType> UserEtdNotificationTypes = new HashSet<PushNotificationType>()
    {
        PushNotificationType.EtdUserWarning,
        PushNotificationType.EtdUserExpired,
    };

    public static int? GetNotificationIdFromType(PushNotificationType type)
    {
        if (UserEtdNotificationTypes.Contains(type))
        {
            return UserEtdNotificationId;
        }

        return null;
    }
}
