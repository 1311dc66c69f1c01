/*
 * Four upper-case environment names, plus the app settings key name Env.
 */
namespace BriroBex.Portable.Common.Constants;

public static class EnvConstants
{
    public const string Local = "LOCAL";

    public const string Dev = "DEV";

    public const string Stage = "STAGE";

    public const string Prod = "PROD";

    public const string AppSettingsKey = "Env";
}
