/*
 * A user's id, email and full name, plus the elevated privilege level they hold.
 */
using Portable.Dtos.Enums.SystemMaintenance;

namespace Portable.Dtos.Users
{
    public class UserWithElevatedPrivilegesDto
    {
        public long Id { get; set; }

        public string Email { get; set; }

        public string FullName { get; set; }

        public ElevatedPrivilege ElevatedPrivilegeLevel { get; set; }
    }
}
