/*
 * Holds flags for one property, identified by Id: whether it is paid, whether it is public,
 * whether it belongs to an enterprise company, and which of eight features are enabled. Each bool
 * defaults to false, so a flag left unset reads as off.
 */
namespace Portable.Dtos.Properties
{
    public class PropertyFeaturesDto
    {
        public long Id { get; set; }

        public bool IsPaid { get; set; }

        public bool IsPublicProperty { get; set; }

        public bool IsEnterpriseCompany { get; set; }

        public bool IsCheckInQuestionsFeatureEnabled { get; set; }

        public bool IsRisksFeatureEnabled { get; set; }

        public bool IsIncidentsFeatureEnabled { get; set; }

        public bool IsEmergencyPlanFeatureEnabled { get; set; }

        public bool IsPropertyJobsFeatureEnabled { get; set; }

        public bool IsVisitorInductionsFeatureEnabled { get; set; }

        public bool IsKioskFeatureEnabled { get; set; }

        public bool IsPropertyRulesFeatureEnabled { get; set; }
    }
}
