/*
 * Carries the check-in details for one property: risks, questions, jobs, approved monitoring
 * company ids, general info, and an optional rules object, emergency plan and contact. IsDeleted,
 * IsNotPublic and ServerLastModifiedUtc mark the record's state on the server.
 */
using Portable.Dtos.CheckIn;
using Portable.Dtos.FarmContent;
using Portable.Dtos.User;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.PropertyDownload
{
    public class PropertyCheckInDetailsDto
    {
        public bool IsDeleted { get; set; }
        public bool IsNotPublic { get; set; }
        public DateTime ServerLastModifiedUtc { get; set; }

        public long PropertyId { get; set; }
        /// <summary>
        /// These lists start empty, so readers can iterate them without a null check unless a
        /// caller assigns null.
        /// </summary>
        public List<CheckInRiskDto> Risks { get; set; } = new List<CheckInRiskDto>();
        public List<CheckInQuestionDto> Questions { get; set; } = new List<CheckInQuestionDto>();
        public List<JobDto> Jobs { get; set; } = new List<JobDto>();
        public List<long> ApprovedMonitoringCompanyIds { get; set; } = new List<long>();
        public List<PropertyGeneralInfoDto> GeneralInfo { get; set; } = new List<PropertyGeneralInfoDto>();

        public PropertyRulesDto? Rules { get; set; }
        public EmergencyPlanDto? EmergencyPlan { get; set; }
        public PropertyContactDto? Contact { get; set; }
    }
}
