/*
 * Exposes settable email, first name, last name and phone number strings.
 */
namespace Portable.Dtos.User
{
    public interface IHasContactFields
    {
        string Email { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string PhoneNumber { get; set; }
    }
}
