/*
 * Reports a user's registration state and any pending organisation invites. The invite list starts
 * empty rather than null, so callers can iterate it directly.
 */
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.Companies;
using System.Collections.Generic;

namespace Portable.Dtos.Account
{
    public class ExistingUserCheckDto
    {
        public UserRegistrationState RegistrationState { get; set; }

        public List<CompanyNameDto> PendingOrganisationInvites { get; set; } = new List<CompanyNameDto>();

        public bool PreferMagicLinkLogin { get; set; }
    }
}
