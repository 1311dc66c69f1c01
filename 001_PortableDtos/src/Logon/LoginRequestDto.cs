/*
 * Carries an email and password login, a remember-me choice and a reCAPTCHA response string.
 */
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Logon
{
    public class LoginRequestDto
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public bool RememberMe { get; set; }
        public string RecaptchaResponse { get; set; }
    }
}
