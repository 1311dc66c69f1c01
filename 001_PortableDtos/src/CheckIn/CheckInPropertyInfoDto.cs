/*
 * Bundles what a client needs to check in at one property. Location is given as a centre point, a
 * radius, a geohash and a GeoJSON boundary, alongside contact, emergency plan, rules, risks,
 * questions, jobs, high-risk visitors and general info. Every list starts empty, so an unset list
 * is empty rather than null.
 */
using GeoJSON.Net.Feature;
using Portable.Dtos.FarmContent;
using Portable.Dtos.User;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.CheckIn
{
    /// <summary>
    /// This is used to check into properties.
    /// </summary>
    public class CheckInPropertyInfoDto
    {
        public long Id { get; set; }

        public bool IsDeleted { get; set; }

        public string Name { get; set; }

        public long? OwningCompanyId { get; set; }

        public string Address { get; set; }

        public double CentreLatitude { get; set; }

        public double CentreLongitude { get; set; }

        public int RadiusMetres { get; set; }

        public string Geohash { get; set; }

        public Feature Boundary { get; set; }

        public PropertyContactDto Contact { get; set; }

        public EmergencyPlanDto EmergencyPlan { get; set; }

        public PropertyRulesDto Rules { get; set; }

        public List<CheckInRiskDto> Risks { get; set; } = new List<CheckInRiskDto>();

        // Includes 'other'
        public List<CheckInQuestionDto> Questions { get; set; } = new List<CheckInQuestionDto>();

        public List<JobDto> Jobs { get; set; } = new List<JobDto>();

        /// <summary>
        /// Each entry carries the visitor's job and an IsRequestingUser flag.
        /// </summary>
        public List<HighRiskVisitorDto> VisitorsDoingHighRiskJobs { get; set; } = new List<HighRiskVisitorDto>();

        /// <summary>
        /// Holds plain company ids rather than company DTOs.
        /// </summary>
        public List<long> ApprovedMonitoringCompanyIds { get; set; } = new List<long>();

        public List<PropertyGeneralInfoDto> GeneralPropertyInfo { get; set; } = new List<PropertyGeneralInfoDto>();

        /// <summary>
        /// Nullable, so a property with no modification time set gives null.
        /// </summary>
        public DateTime? LastModifiedUtc { get; set; }
    }
}
