/*
 * Two contact channels; Email is 0 and therefore the default value.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum ContactMethod
    {
        Email,
        Sms
    }
}
