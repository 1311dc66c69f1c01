using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.Extensions;
using Portable.Dtos.Images;
using Portable.Dtos.Tasks;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Risk
{
    /// <summary>
    /// Fields shared by reading, creating and updating a risk.
    /// </summary>
    public class BaseRiskDto
    {
        /// <summary>
        /// Creation time as UTC.
        /// </summary>
        public DateTime CreatedUtc { get; set; }

        /// <summary>
        /// Risk description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Date and time risk was last modified according to the property time zone.
        /// </summary>
        public DateTime LastModifiedInPropertyTime { get; set; }

        /// <summary>
        /// Date and time risk was last modified as UTC.
        /// </summary>
        public DateTime LastModifiedUtc { get; set; }

        /// <summary>
        /// The risk mitigation state.  Corresponds to the Kanban lanes in the mobile app.
        /// </summary>
        public RiskMitigationState MitigationState { get; set; }

        /// <summary>
        /// Manamgement actions available to mitigate the risk.
        /// </summary>
        public ChecklistDto ManagementActions { get; set; } = new ChecklistDto();

        /// <summary>
        /// Risk title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The risk location as a point, line or polygon.
        /// </summary>
        public Feature Location { get; set; }

        /// <summary>
        /// Type of the risk (animal, equipment, etc).
        /// </summary>
        public RiskType RiskType { get; set; }


        /// <summary>
        /// How likely it is that the risk may occur.
        /// </summary>
        public RiskLikelihood Likelihood { get; set; }

        /// <summary>
        /// How severe the risk would be if it were to occur.
        /// </summary>
        public RiskPotentialHarm PotentialHarm { get; set; }

        /// <summary>
        /// If provided, the date and time when the risk will remove itself from 
        /// Ready To Mitigate when reached.
        /// </summary>
        public DateTime? AutoEliminationDateTimeUtc { get; set; }
    }

    /// <summary>
    /// Specific details about a property farm risk.
    /// </summary>
    public class RiskDto : BaseRiskDto
    {
        /// <summary>
        /// Database id of the risk.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Nullable, so a risk may have no property.
        /// </summary>
        public long? PropertyId { get; set; }

        /// <summary>
        /// List of images (mostly, if only, one will be present).
        /// </summary>
        public List<ImageDto> Images { get; set; } = new ();

        /// <summary>
        /// List of files attached to the risk.
        /// </summary>
        public List<FileInfoDto> Files {get; set; } = new();
    }
}
