/*
 * Setup steps numbered 0 to 4 in declaration order, starting with None.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum AccountSetupCompletedStep
    {
        None = 0,
        Account = 1,
        Company = 2,
        Property = 3,
        Recording = 4
    }
}
