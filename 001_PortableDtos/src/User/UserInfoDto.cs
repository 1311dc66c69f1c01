using System;
using System.Collections.Generic;
using System.Linq;
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.Companies;

namespace Portable.Dtos.User
{
    /// <summary>
    /// Used for some API responses e.g. /login and /signup.
    /// Contains data necessary for mobile to function and reduce subsequent requests, e.g. initial set-up.
    /// </summary>
    public class UserInfoDto : UserProfileDto
    {
        public bool IsCompanyAdmin { get; set; }

        public bool IsTeamLeader { get; set; }

        public bool IsPropertyAdminInAnyTeamForAnyCompany { get; set; }

        public bool IsPropertyAdminInAnyTeamForActiveCompany { get; set; }

        public long? ActiveCompanyId { get; set; }

        /// <summary>
        /// Starts empty, so ActiveCompany yields null rather than throwing until companies are
        /// added.
        /// </summary>
        public List<CompanyForSwitcherDto> Companies { get; set; } = new List<CompanyForSwitcherDto>();

        /// <summary>
        /// Null when ActiveCompanyId is null or matches no company; Newtonsoft.Json writes it but
        /// never sets it on read.
        /// </summary>
        public CompanyForSwitcherDto ActiveCompany => Companies.FirstOrDefault(c => c.Id == ActiveCompanyId);


        public bool ActiveCompanyHasCustomerProperties { get; set; }


        /// <summary>
        /// True only when the active company has customer properties and the user is a company
        /// admin or a team leader.
        /// </summary>
        public bool CanSeeVisitedProperties
        {
            get { return ActiveCompanyHasCustomerProperties && (IsCompanyAdmin || IsTeamLeader); }
        }
        
        public bool ActiveCompanyHasTeamLocator { get; set; }

        public bool ActiveCompanyHasTasksOnWebEnabled { get; set; }
        
        public bool ActiveCompanyHasCompanyIncidentsEnabled { get; set; }

        public TrialState CompanyTrialState { get; set; }

        public bool IsActiveCompanyOsi { get; set; }

        public bool ActiveCompanyHasMonitoringCompany { get; set; }

        public bool ActiveCompanyHasApprovedMonitoringCompany { get; set; }

        public long? IdOfOsiCompanyRequestingToMonitorActiveCompany { get; set; }

        /// <summary>
        /// Used for the badge icon on the suggested property screen
        /// </summary>
        public int PreviousSuggestedPropertiesCount { get; set; }

        public DateTime? PreviousSuggestedPropertiesCountLastUpdatedUtc { get; set; }

        /// <summary>
        /// Used for the badge icon on the visited property screen
        /// </summary>
        public int PreviousVisitedPropertiesCount { get; set; }

        public DateTime? PreviousVisitedPropertiesCountLastUpdatedUtc { get; set; }

        public bool IsSystemAdmin { get; set; }

        public bool IsSales { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsGhosting { get; set; }
    }
}
