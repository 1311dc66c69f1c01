/*
 * Updates a team's name and subscription level and lists the membership IDs for the leader,
 * property-admin and check-in-notification groups, each list starting empty.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.DataEnums;


namespace Portable.Dtos.Teams
{

    public class TeamUpdateDto
    {
        public string Name { get; set; }
        public List<long> LeaderTeamMembershipIds { get; set; } = new List<long>();
        public TeamSubscriptionLevel SubscriptionLevel { get; set; }
        public List<long> PropertyAdminTeamMembershipIds { get; set; } = new List<long>();
        public List<long> CheckInNotificationsEnabledMembershipIds { get; set; } = new List<long>();
    }
}
