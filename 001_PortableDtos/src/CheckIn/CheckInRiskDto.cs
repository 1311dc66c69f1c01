/*
 * Describes one hazard on a property for check-in: its type, title and description, a GeoJSON
 * feature location, and attached images and files. Both attachment lists start empty.
 */
using GeoJSON.Net.Feature;
using BriroBex.Portable.Common.DataEnums.Risks;
using Portable.Dtos.Images;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.CheckIn
{
    /// <summary>
    /// This is used to check into properties
    /// </summary>
    public class CheckInRiskDto
    {
        public long Id { get; set; }

        public long PropertyId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public Feature Location { get; set; }

        public RiskType RiskType { get; set; }

        public List<ImageDto> Images { get; set; } = new List<ImageDto>();

        public List<FileInfoDto> Files { get; set; } = new List<FileInfoDto>();

        /// <summary>
        /// Not nullable, unlike the property's LastModifiedUtc, so an unset value is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime LastModifiedUtc { get; set; }
    }
}
