/*
 * Carries the same eleven feature flags as CompanyFeaturesDto, but each is nullable, so a flag can
 * be left out of the request as null. Unlike CompanyFeaturesDto, it has no company id.
 */
namespace Portable.Dtos.Companies
{
    public class SetCompanyFeaturesDto
    {
        public bool? IsRisksFeatureEnabled { get; set; }
        public bool? IsIncidentsFeatureEnabled { get; set; }
        public bool? IsEmergencyPlanFeatureEnabled { get; set; }
        public bool? IsPropertyJobsFeatureEnabled { get; set; }
        public bool? IsKioskFeatureEnabled { get; set; }
        public bool? IsVisitorInductionsFeatureEnabled { get; set; }
        public bool? IsPropertyRulesFeatureEnabled { get; set; }
        public bool? IsCheckInQuestionsFeatureEnabled { get; set; }
        public bool? IsEndOfDayNotificationsFeatureEnabled { get; set; }
        public bool? IsDocumentsSharingFeatureEnabled { get; set; }
        public bool? IsTasksOnWebFeatureEnabled { get; set; }
    }
}
