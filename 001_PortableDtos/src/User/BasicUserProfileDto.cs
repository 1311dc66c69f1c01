/*
 * A minimal user profile with id, first and last names and a profile image; UserProfileDto builds
 * on it.
 */
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.Images;

namespace Portable.Dtos.User
{
    public class BasicUserProfileDto
    {
        public long UserId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public ImageDto ProfileImage { get; set; }
    }
}
