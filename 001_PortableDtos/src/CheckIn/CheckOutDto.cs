/*
 * Records a check-out event with an id, property id, UTC time and GeoJSON point, the same shape as
 * the enter and exit DTOs.
 */
using GeoJSON.Net.Geometry;
using System;

namespace Portable.Dtos.CheckIn
{
    public class CheckOutDto : IPropertyEventDto
    {
        public long Id { get; set; }

        public long PropertyId { get; set; }

        public DateTime OccurredUtc { get; set; }

        public Point Location { get; set; }
    }
}
