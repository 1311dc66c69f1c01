/*
 * Carries an email and token pair for logging in through a link.
 */
namespace Portable.Dtos.Logon
{
    public class LinkLoginDto
    {
        public string Email { get; set; }
        public string Token { get; set; }
    }
}
