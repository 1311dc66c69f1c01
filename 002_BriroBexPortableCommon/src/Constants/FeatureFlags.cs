/*
 * Feature flag polling interval in minutes, plus the key and default Serilog level for web
 * logging.
 */
using Serilog.Events;

namespace BriroBex.Portable.Common.Constants;

public static class FeatureFlags
{
    public const int PollingIntervalMinutes = 5;

    public static class WebLogLevel
    {
        public const string Key = "webLogLevel";

        public const LogEventLevel Default = LogEventLevel.Information;
    }
}
