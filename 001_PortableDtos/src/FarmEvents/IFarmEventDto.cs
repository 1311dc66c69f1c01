/*
 * Shapes a farm activity record with its capturer, optional company, farm, capture and occurrence
 * times, event type, GeoJSON point and source.
 */
using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.Enums;
using System;

namespace Portable.Dtos.FarmEvents
{
    public interface IFarmEventDto
    {
        /// <summary>
        /// Get-only here, like the event type and location.
        /// </summary>
        long CapturingUserId { get; }

        long? ActiveCompanyId { get; set; }

        /// <summary>
        /// Which farm the activity happened on
        /// </summary>
        long FarmId { get; set; }
        DateTime CapturedUtc { get; set; }
        DateTime OccurredUtc { get; set; }
        FarmEventType FarmEventType { get; }
        Point Location { get; }

        EventSourceType EventSource { get; set; }
    }
}
