/*
 * Team members' visit histories, together with the property names that can filter them; both lists
 * default to empty.
 */
using System.Collections.Generic;
using Portable.Dtos.Properties;

namespace Portable.Dtos.Teams
{
    public class TeamLocatorHistoryDto
    {
        public List<TeamMemberVisitHistoryDto> Histories { get; set; } = new List<TeamMemberVisitHistoryDto>();

        public List<PropertyNameDto> PropertiesFilterDto { get; set; } = new List<PropertyNameDto>();
    }
}
