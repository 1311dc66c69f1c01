/*
 * Reports which of eleven features are on for one company id. Each flag is a plain bool, so a flag
 * that is never set reads as off. SetCompanyFeaturesDto carries the same eleven flags as nullable
 * values.
 */
namespace Portable.Dtos.Companies
{
    public class CompanyFeaturesDto
    {
        public long CompanyId { get; set; }
        public bool IsRisksFeatureEnabled { get; set; }
        public bool IsIncidentsFeatureEnabled { get; set; }
        public bool IsEmergencyPlanFeatureEnabled { get; set; }
        public bool IsPropertyJobsFeatureEnabled { get; set; }
        public bool IsKioskFeatureEnabled { get; set; }
        public bool IsVisitorInductionsFeatureEnabled { get; set; }
        public bool IsPropertyRulesFeatureEnabled { get; set; }
        public bool IsCheckInQuestionsFeatureEnabled { get; set; }
        public bool IsEndOfDayNotificationsFeatureEnabled { get; set; }
        public bool IsDocumentsSharingFeatureEnabled { get; set; }
        public bool IsTasksOnWebFeatureEnabled { get; set; }
    }
}
