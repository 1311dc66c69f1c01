/*
 * One membership seen from the member's side: membership id, status, company name and logo, and
 * last change time.
 */
using System;
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.Images;

namespace Portable.Dtos.Companies
{
    public class CompanyMembershipDto
    {
        public long MembershipId { get; set; }
        public CompanyMembershipStatus Status { get; set; }
        public string CompanyName { get; set; }
        public ImageDto CompanyLogo { get; set; }
        public DateTime LastModifiedUtc { get; set; }
    }
}
