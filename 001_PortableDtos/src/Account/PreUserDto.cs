/*
 * Adds to ContactDto a PreUserId and a nullable UserIdMatchedByEmail, which stays null when no
 * value is set.
 */
using Portable.Dtos.Users;

namespace Portable.Dtos.Account
{
    public class PreUserDto : ContactDto
    {
        public long PreUserId { get; set; }
        public long? UserIdMatchedByEmail { get; set; }
    }
}
