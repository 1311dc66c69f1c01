/*
 * Helpers over a user info object. One builds a dictionary of traits with snake_case keys, and the
 * others look the user up by company id in its Companies list.
 */
using System.Collections.Generic;
using System.Linq;
using Portable.Dtos.Companies;
using Portable.Dtos.User;

namespace Portable.Dtos.Extensions
{
    public static class UserInfoDtoExtensions
    {
        public static Dictionary<string, string> ToSegmentTraits(this UserInfoDto userInfoDto)
        {
            // The four base traits are always added, and their values may be null.
            var traits = new Dictionary<string, string>
            {
                {"email", userInfoDto.Email},
                {"first_name", userInfoDto.FirstName},
                {"last_name", userInfoDto.LastName},
                {"jobtitle", userInfoDto.JobTitle},
            };
            // Company traits are added only when an active company id is set. ActiveCompany must
            // then be non-null, or reading its Name throws.
            if (userInfoDto.ActiveCompanyId != null)
            {
                traits.Add("company_id", userInfoDto.ActiveCompanyId?.ToString());
                traits.Add("company_name", userInfoDto.ActiveCompany.Name);
                // Booleans are lowercased, so True becomes "true".
                traits.Add("is_company_admin", userInfoDto.IsCompanyAdmin.ToString().ToLowerInvariant());
                traits.Add("is_team_leader", userInfoDto.IsTeamLeader.ToString().ToLowerInvariant());
            }

            return traits;
        }

        public static CompanyForSwitcherDto InfoForUserInCompany(this UserInfoDto userInfoDto, long companyId)
        {
            // Returns null when the user has no company with this id; if several match, the first
            // one is returned.
            return userInfoDto.Companies.FirstOrDefault(c => c.Id == companyId);
        }

        public static bool IsAdminForCompany(this UserInfoDto userInfoDto, long companyId)
        {
            // False both when the company is missing and when the user is not its admin.
            return userInfoDto.Companies.Any(c => c.IsAdmin && c.Id == companyId);
        }
    }
}
