/*
 * Result of a registration lookup; FullyRegistered is 0, so an unset value reads as fully
 * registered.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum UserRegistrationState
    {
        FullyRegistered = 0,
        RequiresLogin = 1,
        NotFound = 2
    }
}
