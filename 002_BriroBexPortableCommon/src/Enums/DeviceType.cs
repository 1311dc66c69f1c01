/*
 * Device platforms with explicit values: Unknown 0, Android 10 and Ios 11.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum DeviceType
    {
        Unknown = 0,
        Android = 10,
        Ios = 11
    }
}
