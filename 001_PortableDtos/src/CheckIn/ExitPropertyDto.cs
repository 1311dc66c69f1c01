/*
 * Records a property exit as an IPropertyEventDto; its members match EnterPropertyDto's field for
 * field.
 */
using GeoJSON.Net.Geometry;
using System;

namespace Portable.Dtos.CheckIn
{
    public class ExitPropertyDto : IPropertyEventDto
    {
        public long Id { get; set; }

        public long PropertyId { get; set; }

        public DateTime OccurredUtc { get; set; }

        public Point Location { get; set; }
    }
}
