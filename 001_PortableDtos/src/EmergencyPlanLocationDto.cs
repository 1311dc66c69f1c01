/*
 * Pairs an emergency location type with a GeoJSON feature that marks its place.
 */
using GeoJSON.Net.Feature;
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos
{
    public class EmergencyPlanLocationDto
    {
        public EmergencyLocationType Type { get; set; }

        public Feature Location { get; set; }
    }
}
