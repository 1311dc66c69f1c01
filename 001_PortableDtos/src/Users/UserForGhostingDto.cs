/*
 * A user's id, system roles and joined company ids; both lists are empty by default.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.Users
{
    public class UserForGhostingDto
    {
        public long Id { get; set; }
        public List<UserRoleType> Roles { get; set; } = new List<UserRoleType>();
        public List<long> JoinedCompanyIds { get; set; } = new List<long>();
    }
}
