/*
 * A team with its id, name, image link and subscription level, plus its members and the property
 * cards assigned to it. Both lists start empty, so a new team can be filled in place.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.DataEnums;
using Portable.Dtos.Properties;

namespace Portable.Dtos.Teams
{
    public class TeamDto
    {
        public long Id { get; set; }
        
        public string Name { get; set; }
        
        public string ImageUrl { get; set; }

        public TeamSubscriptionLevel SubscriptionLevel { get; set; }
        
        public List<TeamMemberDto> Members { get; set; } = new List<TeamMemberDto>();
        
        public List<PropertyCardDto> AssignedProperties { get; set; } = new List<PropertyCardDto>();
    }
}
