using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.DataEnums.Risks;
using Portable.Dtos.Images;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Risk
{
    /// <summary>
    /// Gets or sets <see cref="RiskRecordRequestDto"/>.
    /// </summary>
    public class RiskRecordRequestDto
    {
        /// <summary>
        /// If present, an authenticated user only property is provided.
        /// </summary>
        public long? AsCompanyId { get; set; }

        /// <summary>
        /// Gets or sets <see cref="OccurredUtc"/>.
        /// </summary>
        public DateTime OccurredUtc { get; set; }

        /// <summary>
        /// Gets or sets <see cref="Location"/>.
        /// </summary>
        public Point Location { get; set; }

        /// <summary>
        /// Gets or sets <see cref="Type"/>.
        /// </summary>
        public RiskType Type { get; set; }

        /// <summary>
        /// Gets or sets <see cref="Title"/>.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets <see cref="Description"/>.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets <see cref="Images"/>.
        /// </summary>
        public IEnumerable<ImageToAddDto> Images { get; set; }
    }
}
