using System;

namespace BriroBex.Portable.Common.Constants;

/// <summary>
/// Constant values for our HubSpot.
/// </summary>
/// <remarks>
/// Updates:
/// Date: 9 Oct 2025, Version 3.23, OI-11496: Unmark private conversion unused property.
/// Date: 18 March 2024, Version 3.11, OI-8545: Add a private converted radio to the Company Registration Form.
/// Date: 4 Oct 2022, Version 3.0.5, OI-4754: Implement use of constants in segments sent to Hubspot.
/// </remarks>
public class HubSpotSegment
{
    /// <summary>
    /// Property names sent to HubSpot; they must match the names defined on the HubSpot side
    /// exactly.
    /// </summary>
    public class Properties
    {
        public const string PrivateStatus = "private_status";
        public const string PrivateConvertedMethod = "private_converted_method";

        /// <summary>
        /// Kept for compatibility but marked obsolete, so any use of these causes a compiler
        /// warning.
        /// </summary>
        [Obsolete("Not found on hubspot")] public const string PrivateConvertedDetail = "private_converted_detail";
        [Obsolete("Not found on hubspot")] public const string ClaimablePropertyUrl = "claimable_property_conversion_url";
        [Obsolete("Not found on hubspot")] public const string ClaimablePropertyCount = "claimable_property_count";
        [Obsolete("Not found on hubspot")] public const string ClaimablePropertyList = "claimable_property_list";
        public const string TermsAndConditionsAccepted = "terms_and_conditions_accepted";
        public const string MarketingAcceptance = "marketing_accepted";
        public const string OnboardingPathway = "onboarding_pathway";
        public const string IsCompanyAdmin = "is_company_admin";
        public const string IsTeamLeader = "is_team_leader";

        public const string CountryIsoDualCode = "country_iso_dual_code";
        public const string SelectedCompanyType = "selected_company_type";
        public const string SelectedCompanyIndustry = "selected_company_industry";
        public const string SelectedPropertyCount = "selected_property_count";
        public const string CompanyCreatorRole = "company_creator_role";
        /// <summary>
        /// Has no underscore, unlike the other property names here.
        /// </summary>
        public const string JobTitle = "jobtitle";
    }
}
