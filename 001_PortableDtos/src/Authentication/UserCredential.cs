/*
 * Holds an email and password pair, both set by the constructor and still writable afterwards.
 */
namespace Portable.Dtos.Authentication
{
    public class UserCredential
    {
        public string Email { get; set; }

        public string Password { get; set; }

        public UserCredential(string email, string password)
        {
            Email = email;
            Password = password;
        }
    }
}
