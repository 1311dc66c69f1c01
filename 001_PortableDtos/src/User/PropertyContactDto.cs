/*
 * A property contact with an id, full name, phone number and profile image;
 * PropertyContactWithConnectionDto extends it.
 */
using Portable.Dtos.Images;

namespace Portable.Dtos.User
{
    public class PropertyContactDto
    {
        public long ContactId { get; set; }

        public string FullName { get; set; }

        public string PhoneNumber { get; set; } 

        public ImageDto ProfileImage { get; set; }
    }
}
