/*
 * Request body carrying only an email address, with no validation attributes.
 */
namespace Portable.Dtos.Account
{
    public class EmailStatusRequestDto
    {
        public string Email { get; set; }
    }
}
