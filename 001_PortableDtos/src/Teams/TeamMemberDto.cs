/*
 * One team member as displayed: contact details, profile image and company, role flags, a check-in
 * notification opt-out, the team membership id, company membership status, call order and team
 * name.
 */
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.Images;

namespace Portable.Dtos.Teams
{
    public class TeamMemberDto
    {
        /// <summary>
        /// UserId is nullable, so a member may have no user id.
        /// </summary>
        public long? UserId { get; set; }
        
        public string FullName { get; set; }
        
        public string Email { get; set; }
        
        public string PhoneNumber { get; set; }
        
        public ImageDto ProfileImage { get; set; }
        
        public string CompanyName { get; set; }
        
        public bool IsCompanyAdmin { get; set; }
        
        public bool IsTeamLeader { get; set; }

        public bool IsPropertyAdmin { get; set; }

        public bool IsCheckInNotificationsDisabled { get; set; }
        
        public long TeamMembershipId { get; set; }

        public CompanyMembershipStatus CompanyMembershipStatus { get; set; }
        
        public int? CallSequence { get; set; }
        
        public string TeamName { get; set; }
    }
}
