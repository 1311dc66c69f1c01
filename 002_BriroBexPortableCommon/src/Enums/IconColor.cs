/*
 * Icon color roles. Primary is 0 and therefore the default value, not the member named Default.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum IconColor
    {
        Primary,
        Success,
        Warning,
        Destructive,
        Info,
        Gray,
        Navy,
        Tertiary,
        Purple,
        Default
    }
}
