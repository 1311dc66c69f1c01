/*
 * A contractor entry: its proxy company, name, approval status, creation time and creator,
 * documents feature state, and invite details.
 */
using System;
using BriroBex.Portable.Common.DataEnums.CompanyDocuments;
using Portable.Dtos.Companies;
using Portable.Dtos.User;

namespace Portable.Dtos.Contractors
{
    public class ContractorDto
    {
        public long Id { get; set; }
        public ProxyCompanyDto ProxyCompany { get; set; }
        public string Name { get; set; }
        public ApprovalStatus Status { get; set; }
        public DateTime CreatedUtc { get; set; }
        public UserProfileDto CreatedByUser { get; set; }
        public bool DocumentsFeatureEnabled { get; set; }
        /// <summary>
        /// Null when no invite time is recorded.
        /// </summary>
        public DateTime? LastInvitedUtc { get; set; }
        public bool IsSendingInvite { get; set; }
    }
}
