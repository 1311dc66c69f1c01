/*
 * One company member row: membership id, user profile, joined and admin state, job title, team
 * names, display status, phone details and last membership change time.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.User;

namespace Portable.Dtos.Companies
{
    public class CompanyMemberForTableDto
    {
        public long MembershipId { get; set; }
        public UserProfileDto UserProfile { get; set; }
        public bool IsJoined { get; set; }
        public bool HasAdminRights { get; set; }
        public string JobTitle { get; set; }
        /// <summary>
        /// Has no default, so it stays null until assigned.
        /// </summary>
        public IEnumerable<string> TeamNames { get; set; }
        /// <summary>
        /// Nullable, so the leader state can be absent as well as true or false.
        /// </summary>
        public bool? IsTeamLeader { get; set; }
        public CompanyMembershipDisplayStatus MembershipStatus { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneCountryCode { get; set; }
        public DateTime MembershipLastModifiedUtc { get; set; }
    }
}
