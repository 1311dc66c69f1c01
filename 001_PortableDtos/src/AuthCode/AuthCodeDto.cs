/*
 * Wraps a single auth code string for a request or response body.
 */
namespace Portable.Dtos.AuthCode
{
    public class AuthCodeDto
    {
        public string AuthCode { get; set; }
    }
}
