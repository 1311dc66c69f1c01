/*
 * Request body holding only an email address, with no validation at this level.
 */
namespace Portable.Dtos.Account
{
    public class ForgotPasswordDto
    {
        public string Email { get; set; }
    }
}
