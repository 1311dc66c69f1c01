/*
 * Records a property entry as an IPropertyEventDto, with an id, property id, UTC time and GeoJSON
 * point.
 */
using GeoJSON.Net.Geometry;
using System;

namespace Portable.Dtos.CheckIn
{
    public class EnterPropertyDto : IPropertyEventDto
    {
        public long Id { get; set; }

        public long PropertyId { get; set; }

        public DateTime OccurredUtc { get; set; }

        public Point Location { get; set; }
    }
}
