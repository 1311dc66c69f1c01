/*
 * Names the four correlation items twice. Headers holds the header names, and Keys holds the
 * matching plain key names for CorrelationId, UserActionType, UserActionId and InstanceId.
 */
namespace BriroBex.Portable.Common.Constants;

public static class CorrelationLoggingConstants
{
    public static class Headers
    {
        public const string CorrelationId = "X-Correlation-Id";

        public const string UserActionType = "X-User-Action-Type";

        public const string UserActionId = "X-User-Action-Id";

        public const string InstanceId = "X-Instance-Id";
    }

    public static class Keys
    {
        public const string CorrelationId = "CorrelationId";

        public const string UserActionType = "UserActionType";

        public const string UserActionId = "UserActionId";

        public const string InstanceId = "InstanceId";
    }
}
