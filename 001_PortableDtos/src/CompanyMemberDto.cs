/*
 * Describes one company membership for member lists: the member's email, name, profile image and
 * job title, whether they have joined, and whether they hold admin rights.
 */
using BriroBex.Portable.Common.DataEnums;
using Portable.Dtos.Images;

namespace Portable.Dtos
{
    public class CompanyMemberDto
    {
        public long MembershipId { get; set; }

        public string Email { get; set; }

        public string FullName { get; set; }

        public ImageDto ProfileImage { get; set; }

        public bool IsJoined { get; set; }

        public bool HasAdminRights { get; set; }

        public string JobTitle { get; set; }
    }
}
