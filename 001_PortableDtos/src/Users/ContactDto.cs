using Portable.Dtos.User;

namespace Portable.Dtos.Users
{
    /// <summary>
    /// A person's contact fields, the base of pre-users and kiosk users.
    /// </summary>
    public class ContactDto : IHasContactFields
    {
        public string Email { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string PhoneNumber { get; set; }
    }
}
