/*
 * Describes one team on a property: team and company ids and names, an optional contact user id,
 * and members in a list that starts empty.
 */
using Portable.Dtos.Teams;
using System.Collections.Generic;

namespace Portable.Dtos.Properties
{
    public class PropertyTeamDto
    {
        public long TeamId { get; set; }

        public long CompanyId { get; set; }

        public string? TeamName { get; set; }

        public string? CompanyName { get; set; }

        public long? CompanyContactUserId { get; set; }

        public List<TeamMemberDto> PropertyTeamMembers { get; set; } = new List<TeamMemberDto>();
    }
}
