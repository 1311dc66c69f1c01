/*
 * Carries the fields for recording a farm event, and builds a GeoJSON point from an optional
 * coordinate pair.
 */
using System;

using GeoJSON.Net.Geometry;

using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.FarmEvents
{
    public class CreateFarmEventDto : IFarmEventDto, IHasEventSource
    {
        public long CapturingUserId { get; set; }

        public long? ActiveCompanyId { get; set; }

        public long FarmId { get; set; }

        public DateTime CapturedUtc { get; set; }

        public DateTime OccurredUtc { get; set; }

        public FarmEventType FarmEventType { get; set; }

        /// <summary>
        /// Defaults to System, so a caller who never sets it records the event as automatic.
        /// </summary>
        public EventSourceType EventSource { get; set; } = EventSourceType.System;

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        /// <summary>
        /// Computed on each read. The result is null unless both latitude and longitude are set.
        /// The values go into Position in latitude, longitude order, with altitude null.
        /// </summary>
        public Point Location =>
            Latitude is not null && Longitude is not null ?
                new Point(new Position((double)Latitude, (double)Longitude, null)) : null;
    }
}
