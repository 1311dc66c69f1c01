/*
 * Holds the step limit, five, for connection tracing.
 */
namespace BriroBex.Portable.Common.Constants;

public static class ConnectionTracingConstants
{
    public const int MaxSteps = 5;
}
