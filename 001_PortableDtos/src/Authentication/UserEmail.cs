/*
 * Readonly struct wrapping one email; a default instance has a null Email.
 */
namespace Portable.Dtos.Authentication
{
    public readonly struct UserEmail
    {
        public string Email { get; }

        public UserEmail(string email)
        {
            Email = email;
        }
    }
}
