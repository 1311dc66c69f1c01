/*
 * Tabs of the settings screen, numbered 0 to 4, with Profile as the default.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum SettingsTab
    {
        Profile = 0,
        Password = 1,
        Company = 2,
        Jobs = 3,
        Billing = 4
    }
}
