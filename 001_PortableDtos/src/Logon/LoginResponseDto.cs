/*
 * Implements ILoginResponseDto with the login outcome and whether a reCAPTCHA is needed.
 */
namespace Portable.Dtos.Logon
{
    public class LoginResponseDto : ILoginResponseDto
    {
        public bool LoginSucceeded { get; set; }
        public bool NeedsRecaptcha { get; set; }
    }
}
