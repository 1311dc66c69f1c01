using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.Enums;
using System;

namespace Portable.Dtos.CheckIn
{
    /// <summary>
    /// Client request recording entry to a property, optionally made on behalf of a shared company.
    /// </summary>
    public sealed class EnterPropertyRequestDto
    {
        /// <summary>
        /// This is an optional filter if the specified property has been shared with the users
        /// Agent Company. This indicates which company should be entered as this could be different
        /// to what the users default profile is
        /// </summary>
        public long? AsCompanyId { get; set; }

        public DateTime OccurredUtc { get; set; }

        public Point Location { get; set; }

        public EventSourceType EventSource { get; set; }
    }
}
