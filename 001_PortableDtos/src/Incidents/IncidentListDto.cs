/*
 * Holds a summary row for an incident list: its types, injuries, reporter, manager, property and
 * review status.
 */
using System;
using System.Collections.Generic;

using BriroBex.Portable.Common.Enums.Incidents;
using BriroBex.Portable.Common.Interfaces;

using Portable.Dtos.User;

namespace Portable.Dtos.Incidents
{
    /// <summary>
    /// Implements IIncidentDataForLocalizedTitle, whose members are not shown here.
    /// </summary>
    public class IncidentListDto : IIncidentDataForLocalizedTitle
    {
        public long Id { get; set; }

        public long? CompanyId { get; set; }

        public long? PropertyOwningCompanyId { get; set; }

        public string EquipmentOrAssetType { get; set; }

        public string VehicleType { get; set; }

        public List<IncidentType> IncidentTypes { get; set; } = new();

        /// <summary>
        /// Defaults to an empty string rather than null, like OtherInjuryType.
        /// </summary>
        public string OtherIncidentType { get; set; } = string.Empty;

        public string Title { get; set; }

        public DateTime DateReportedUtc { get; set; }

        public DateTime? DateReviewedUtc { get; set; }

        public BasicUserProfileDto Reporter { get; set; }

        public BasicUserProfileDto Manager { get; set; }

        public List<IncidentInjuryType> InjuryTypes { get; set; } = new();

        public string OtherInjuryType { get; set; } = string.Empty;

        public string PropertyTimezone { get; set; }

        public long? PropertyId { get; set; }

        public string PropertyName { get; set; }

        public bool IsPaid { get; set; }

        public bool IsCompanyIncident { get; set; }

        public IncidentStatus Status { get; set; }
    }
}
