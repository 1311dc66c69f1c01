/*
 * Data to register or convert a pre-user: names, email, phone and a marketing consent flag.
 * FromContact copies the four contact fields from any IHasContactFields.
 */
using Portable.Dtos.User;

namespace Portable.Dtos.Users
{
    /// <summary>
    /// Used for register or convert pre-users.
    /// </summary>
    public class CreatePreUserDto : IHasContactFields
    {
        public string Email { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string PhoneNumber { get; set; } 

        public bool AcceptedMarketing { get; set; }

        public static CreatePreUserDto FromContact(IHasContactFields contactDto)
        {
            return new CreatePreUserDto
            {
                FirstName = contactDto.FirstName,
                LastName = contactDto.LastName,
                PhoneNumber = contactDto.PhoneNumber,
                Email = contactDto.Email,
                AcceptedMarketing = false,
            };
        }
    }
}
