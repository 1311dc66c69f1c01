/*
 * Lists identity failure reasons; the values are implicit, so reordering the members renumbers
 * them.
 */
namespace Portable.Dtos.Account.Identity
{
    public enum IdentityErrorCode
    {
        InvalidToken,
        PasswordTooShort,
        PasswordRequiresUniqueChars,
        DuplicateEmail,
        InvalidEmail,
        LoginAlreadyAssociated,
    }
}
