/*
 * Describes an invites report. InviteReportDto groups an email and phone with their properties and
 * the last invite time. PropertyReportDto gives a property's name, address, industry id, and
 * claimed and enabled flags. InvitesReportFilterDto holds a search text.
 */
using System;
using System.Collections.Generic;

namespace Portable.Dtos.MonitoredProperties
{
    public class InviteReportDto
    {
        public string Email { get; set; }
        public string Phone { get; set; }
        public List<PropertyReportDto> Properties { get; set; } = new List<PropertyReportDto>();
        public DateTime? LastInvitedUtc { get; set; }
    }

    public class PropertyReportDto
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string IndustryId { get; set; }
        public bool Claimed { get; set; }
        public bool Enabled { get; set; }
    }

    public class InvitesReportFilterDto
    {
        public string SearchText { get; set; }
    }
}
