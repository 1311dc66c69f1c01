/*
 * Routes a user can take through onboarding, each with a human-readable description. The values
 * are explicit and run 0 to 10 with no gaps. Because they are explicit, declaring members as
 * obsolete or adding new ones does not shift any existing number.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum OnboardingPathwayType
    {
        [EnumInfo(Description = "Undefined")] Undefined = 0,
        [EnumInfo(Description = "Skipped to check-in")] SkippedToCheckIn = 1,
        [EnumInfo(Description = "Created new company and skipped property")] CreatedNewCompanySkippedProperty = 2,
        [EnumInfo(Description = "Requested to join company")] RequestedToJoinCompany = 3,
        [EnumInfo(Description = "Accepted invite to company")] AcceptedCompanyInvite = 4,
        [EnumInfo(Description = "Created a new company and property")] CreateNewCompanyWithProperty = 5,
        /// <summary>
        /// Members 6 to 8 are obsolete but still declared, so the integers 6, 7 and 8 still cast to
        /// named members. Using them in code only raises an obsolete warning.
        /// </summary>
        [EnumInfo(Description = "Converted from kiosk user")] [System.Obsolete("Behaviour is counted as skipping to check-in as of 13/07/21")] Kiosk = 6,
        [EnumInfo(Description = "Converted from check-in link user")] [System.Obsolete("Behaviour is counted as skipping to check-in as of 13/07/21")] CheckInLink = 7,
        [EnumInfo(Description = "Pre user converted to full user without joining a company")] [System.Obsolete("Behaviour is counted as skipping to check-in as of 13/07/21")] PreUserConvertedNoCompany = 8,
        [EnumInfo(Description = "Created a new contracting company")] CreateNewContractingCompany = 9,
        [EnumInfo(Description = "Claimed a company")] ClaimedPreCompany = 10,
    }
}
