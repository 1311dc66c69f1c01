/*
 * Defines incident payloads in three levels. BaseIncidentDto holds what was reported: incident,
 * injury and damage details, the person involved, the time and the place. ManagedIncidentDto adds
 * the management fields. Three concrete classes derive from it. IncidentDto is the read shape,
 * with ids, the reporter, modification info and attached images and files. CreateIncidentDto
 * carries new media and creation options. UpdateIncidentDto expresses media changes as separate
 * add, update and delete lists.
 */
using GeoJSON.Net.Feature;
using Portable.Dtos.Images;
using Portable.Dtos.User;
using BriroBex.Portable.Common.Enums.Incidents;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Incidents
{
    public abstract class BaseIncidentDto
    {
        /// <summary>
        /// Each Obsolete single-value property sits beside a list version, and nothing here copies
        /// one into the other, so each must be set on its own.
        /// </summary>
        [Obsolete("For backwards compatibility only. Use IncidentTypes instead.")]
        public OldIncidentType IncidentType { get; set; }
        /// <summary>
        /// The list properties in this class have no initialiser and start null.
        /// </summary>
        public List<IncidentType> IncidentTypes { get; set; }
        public string OtherIncidentType { get; set; }

        [Obsolete("For backwards compatibility only. Use InjuryTypes instead.")]
        public IncidentInjuryType InjuryType { get; set; }
        public List<IncidentInjuryType> InjuryTypes { get; set; }
        public string OtherInjuryType { get; set; }
        public string EquipmentOrAssetType { get; set; }
        public string VehicleType { get; set; }

        [Obsolete("For backwards compatibility only. Use LocationsOnBody instead.")]
        public IncidentBodyLocationOfInjury LocationOnBody { get; set; }
        public List<IncidentBodyLocationOfInjury> LocationsOnBody { get; set; }

        public string EquipmentOrAssetAffectedParts { get; set; }
        public string VehicleAffectedParts { get; set; }
        public InjurySeverity InjurySeverity { get; set; }
        public IncidentDamageSeverityOrTheft EquipmentOrAssetSeverityOrTheft { get; set; }
        public IncidentDamageSeverityOrTheft VehicleSeverityOrTheft { get; set; }
        public bool IsNotifiableEvent { get; set; }
        public List<IncidentContributingFactor> ContributingFactors { get; set; }
        public string OtherContributingFactors { get; set; }
        public DateTime IncidentOccurredUtc { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The location is a GeoJSON Feature, so the geometry travels as its own object.
        /// </summary>
        public Feature Location { get; set; }
        public string LocationOnFarm { get; set; }
        public string PersonFirstName { get; set; }
        public string PersonLastName { get; set; }
        public string PersonPhoneCountryCode { get; set; }
        public string PersonPhoneNumber { get; set; }
        public IncidentEmploymentStatus PersonEmploymentStatus { get; set; }
        public IncidentHoursAtWorkType HoursAtWork { get; set; }
        public IncidentHowSerious HowSerious { get; set; }
    }

    public class IncidentDto : ManagedIncidentDto
    {
        public long Id { get; set; }
        public long CompanyId { get; set; }
        public long? PropertyId { get; set; }
        public string PropertyName { get; set; }
        public string PropertyAddress { get; set; }
        public string TimeZone { get; set; }
        public string LastModifiedBy { get; set; }
        public DateTime LastModifiedUtc { get; set; }
        public BasicUserProfileDto Reporter { get; set; }
        public DateTime ReportedUtc { get; set; }

        /// <summary>
        /// True when the two lists hold any entry between them. For example, no ImageDto and one
        /// byte array gives 0 + 1 &gt; 0, so the result is true. Both lists must be non-null, or
        /// the getter throws.
        /// </summary>
        public bool HasAnyImages => Images.Count + ImageFilesData.Count > 0;
        public List<ImageDto> Images { get; set; } = new List<ImageDto>();
        public List<FileInfoDto> Files { get; set; } = new List<FileInfoDto>();

        /// <summary>
        /// Each entry is one image's raw bytes, and HasAnyImages counts it alongside Images.
        /// </summary>
        public List<byte[]> ImageFilesData { get; set; } = new List<byte[]>();
    }

    public class CreateIncidentDto : ManagedIncidentDto
    {
        public long? PropertyId { get; set; }
        /// <summary>
        /// Both ids are nullable, so a create may name neither a property nor a target company.
        /// </summary>
        public long? ForCompanyId { get; set; }
        public DateTime CapturedUtc { get; set; }
        public bool SendAlertsToCompanyAdmins { get; set; }
        public List<ImageToAddDto> Images { get; set; } = new List<ImageToAddDto>();
        public List<FileUploadDto> Files { get; set; } = new List<FileUploadDto>();
    }

    /// <summary>
    /// Changes media as deltas: new images and files to add, existing images to update, and ids of
    /// images and files to remove. All of these lists start empty.
    /// </summary>
    public class UpdateIncidentDto : ManagedIncidentDto
    {
        public long? PropertyId { get; set; }
        public List<ImageToAddDto> ImagesToAdd { get; set; } = new List<ImageToAddDto>();
        public List<ImageToUpdateDto> ImagesToUpdate { get; set; } = new List<ImageToUpdateDto>();
        public List<long> ImagesToDelete { get; set; } = new List<long>();
        public List<FileUploadDto> AddedFiles { get; set; } = new List<FileUploadDto>();
        public List<long> RemovedFileIds { get; set; } = new List<long>();
    }
}
