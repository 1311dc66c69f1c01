/*
 * Visibility of a farm; Visible is 0 and therefore the default value.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum FarmVisibility
    {
        Visible = 0,
        Private = 1
    }
}
