/*
 * The basic profile plus email, phone and job title, exposed as IHasContactFields so that
 * FromContact can copy it.
 */
using Portable.Dtos.Images;

namespace Portable.Dtos.User
{
    public class UserProfileDto : BasicUserProfileDto, IHasContactFields
    {
        public string Email { get; set; }

        public string PhoneNumber { get; set; } 

        public string JobTitle { get; set; }
    }
}
