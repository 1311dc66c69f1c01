/*
 * Describes an incident's audit trail. Each IncidentAuditDto pairs an audit id, the UTC time of
 * the edit, the editing user and the kind of edit with an IncidentAuditStateDto holding the
 * incident's field values at that point. The state type keeps values flat where the incident DTOs
 * nest them: the manager as an id and a name instead of IncidentManagerDto, and the location as
 * latitude and longitude instead of a GeoJSON Feature. Its list properties start as empty lists,
 * so a new state has no null lists unless a caller assigns one.
 */
using Portable.Dtos.Enums;
using Portable.Dtos.User;
using BriroBex.Portable.Common.DataEnums.Tasks;
using BriroBex.Portable.Common.Enums.Incidents;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Incidents
{
    public class IncidentAuditDto
    {
        public long AuditId { get; set; }
        public DateTime OccurredUtc { get; set; }
        public BasicUserProfileDto EditingUser { get; set; }
        public EditType EditType { get; set; }
        public IncidentAuditStateDto StateDto { get; set; }
    }

    public class IncidentAuditStateDto
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public DateTime? ExpectedReturnToFullDutiesDate { get; set; }

        public long? PropertyId { get; set; }
        public string PropertyName { get; set; }
        /// <summary>
        /// CompanyId always has a value, while PropertyId and ManagerId may be null.
        /// </summary>
        public long CompanyId { get; set; }
        public string CompanyName { get; set; }
        public long? ManagerId { get; set; }
        public string ManagerName { get; set; }
        public string EditingUserName { get; set; }
        public IncidentHoursAtWorkType HoursAtWork { get; set; }
        public IncidentHowSerious HowSerious { get; set; }
        public int ImagesCount { get; set; }
        public int FilesCount { get; set; }
        public DateTime IncidentOccurredUtc { get; set; }
        public DateTime RecordedUtc { get; set; }
        public List<IncidentType> IncidentTypes { get; set; } = new List<IncidentType>();
        public string OtherIncidentType { get; set; }
        public List<IncidentInjuryType> InjuryTypes { get; set; } = new List<IncidentInjuryType>();
        public string OtherInjuryType { get; set; }
        public string EquipmentOrAssetType { get; set; }
        public string VehicleType { get; set; }
        public List<IncidentBodyLocationOfInjury> LocationsOnBody { get; set; } = new List<IncidentBodyLocationOfInjury>();
        public string EquipmentOrAssetAffectedParts { get; set; }
        public string VehicleAffectedParts { get; set; }
        public InjurySeverity InjurySeverity { get; set; }
        public IncidentDamageSeverityOrTheft EquipmentOrAssetSeverityOrTheft { get; set; }
        public IncidentDamageSeverityOrTheft VehicleSeverityOrTheft { get; set; }
        public bool IsNotifiableEvent { get; set; }
        public List<IncidentContributingFactor> ContributingFactors { get; set; } = new List<IncidentContributingFactor>();
        public string OtherContributingFactors { get; set; }
        /// <summary>
        /// The location is stored as separate nullable latitude and longitude, whereas
        /// BaseIncidentDto carries a GeoJSON Feature.
        /// </summary>
        public double? Lat { get; set; }
        public double? Lng { get; set; }
        public string LocationOnFarm { get; set; }
        public IncidentAssessmentType NeedsAssessment { get; set; }
        public IncidentEmploymentStatus PersonEmploymentStatus { get; set; }
        public string PersonFirstName { get; set; }
        public string PersonLastName { get; set; }
        public string PersonPhoneNumber { get; set; }
        /// <summary>
        /// The names taskId, title and isArchived exist only at compile time; at runtime the tuple
        /// elements are Item1, Item2 and Item3, and those are the names that reflection-based
        /// serializers see.
        /// </summary>
        public List<(long taskId, string title, bool isArchived)> LinkedTasks { get; set; } = new List<(long taskId, string title, bool isArchived)>();
        /// <summary>
        /// Risk ids are nullable, so a risk may be listed by title alone.
        /// </summary>
        public List<(long? riskId, string title)> Risks { get; set; } = new List<(long? riskId, string title)>();
        public DateTime? ReviewedUtc { get; set; }
        public DateTime? ArchivedUtc { get; set; }
        public IncidentStatus Status { get; set; }
        public string InvestigationNotes { get; set; }
        /// <summary>
        /// DaysLost is nullable and separate from IsThisALostTimeInjury; nothing here ties the two
        /// together.
        /// </summary>
        public int? DaysLost { get; set; }
        public bool IsThisALostTimeInjury { get; set; }
    }
}
