/*
 * Carries a list of MovementTracingStepDto items, initialised empty so it is not null by default.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class ConnectionTraceDto
    {
        public List<MovementTracingStepDto> MovementTracingSteps { get; set; } = new List<MovementTracingStepDto>();
    }
}
