/*
 * Three line kinds numbered 0 to 2; Forward is the default value.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum LineType
    {
        Forward,
        Backward,
        Path
    }
}
