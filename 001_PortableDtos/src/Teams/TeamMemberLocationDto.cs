/*
 * Shows one team member's whereabouts: identity, photo, phone, current visit and visit history,
 * team names, active state, last-seen time, on-site and overdue flags, and company membership
 * status. CurrentVisit and LastSeenUtc may be null, while History and TeamNames start as empty
 * lists.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.Images;

namespace Portable.Dtos.Teams
{

    public class TeamMemberLocationDto
    {
        public long UserId { get; set; }
        public string Name { get; set; }
        public ImageDto ProfileImage { get; set; }
        public string PhoneNumber { get; set; }

        public TeamMemberVisitDto CurrentVisit { get; set; }
        public List<TeamMemberVisitDto> History { get; set; } = new List<TeamMemberVisitDto>();
        public IEnumerable<string> TeamNames { get; set; } = new List<string>();
        public ActiveState IsActive { get; set; }
        public DateTime? LastSeenUtc { get; set; }
        public bool IsOnSite { get; set; }
        public bool IsOverdue { get; set; }
        public CompanyMembershipStatus CompanyMembershipStatus { get; set; }
    }
}
