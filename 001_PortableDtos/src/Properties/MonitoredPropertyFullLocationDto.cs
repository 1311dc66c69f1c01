/*
 * Pairs a MovementPropertyIdDto, which compares equal by both of its id parts, with a location.
 */
using Portable.Dtos.Monitor;

namespace Portable.Dtos.Properties
{
    public class MonitoredPropertyFullLocationDto
    {
        public MovementPropertyIdDto Id { get; set; }

        public PropertyLocationDto Location { get; set; }
    }
}
