/*
 * Pairs a pre-user id with an auth code, with no validation attributes.
 */
namespace Portable.Dtos.Account
{
    public class SetPasswordDto
    {
        public long PreUserId { get; set; }

        public string AuthCode { get; set; }        
    }
}
