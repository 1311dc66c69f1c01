/*
 * Shapes an event tied to a property, with its UTC time and a GeoJSON point location.
 */
using GeoJSON.Net.Geometry;
using System;

namespace Portable.Dtos.CheckIn
{
    public interface IPropertyEventDto
    {
        long Id { get; set; }
        long PropertyId { get; set; }
        DateTime OccurredUtc { get; set; }
        Point Location { get; set; }
    }
}
