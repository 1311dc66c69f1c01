using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.User
{
    /// <summary>
    /// Used by mobile to determine whether the user has any system roles.
    /// </summary>
    public class UserRolesDto
    {
        /// <summary>
        /// Starts empty; an empty list means the user has no system roles.
        /// </summary>
        public List<UserRoleType> Roles { get; set; } = new List<UserRoleType>();
    }
}
