namespace BriroBex.Portable.Common.Constants;

/// <summary>
/// Field constants for PreUsers
/// </summary>
public static class PreCompanyConstants
{
    //If a user is created via our CreateUserFromPreUserUseCase and the pre user DOESNT have a name given,
    //that means we end up giving the user First Last - a placeholder name we use here
    public const string NoNameProvidedPlaceholderFirstName = "First";
    public const string NoNameProvidedPlaceholderLastName = "Last";
    /// <summary>
    /// Must equal the first and last placeholders joined by a single space.
    /// </summary>
    public const string NoNameProvidedPlaceholderFullName = "First Last";
}
