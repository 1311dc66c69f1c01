/*
 * Holds one compile-time limit, 2000, that callers read by name.
 */
namespace BriroBex.Portable.Common.Constants
{
    public static class SqlConstants
    {
        public const int MaxRpcParams = 2000;
    }
}
