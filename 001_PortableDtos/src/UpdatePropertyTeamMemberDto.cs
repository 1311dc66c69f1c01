/*
 * For one team membership, sets the opt-out from check-in and check-out notifications and the
 * property admin flag.
 */
namespace Portable.Dtos
{
    public class UpdatePropertyTeamMemberDto
    {
        public long TeamMembershipId { get; set; }
        
        public bool DisableCheckInOutNotifications { get; set; }
        
        public bool IsPropertyAdmin { get; set; }
    }
}
