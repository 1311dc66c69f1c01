/*
 * Describes a trace request: a company, the properties of interest, a UTC time window, the
 * movement types to include and a maximum duration.
 */
using BriroBex.Portable.Common.Enums;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class ConnectionTraceRequestDto
    {
        public long CompanyId { get; set; }

        /// <summary>
        /// Unlike most lists in these DTOs, this one and MovementTypes have no initialiser, so they
        /// stay null unless set.
        /// </summary>
        public List<MovementPropertyIdDto> PropertiesOfInterest { get; set; }

        public DateTime MinTimeUtc { get; set; }

        public DateTime MaxTimeUtc { get; set; }

        public List<OsiConnectionType> MovementTypes { get; set; }

        public TimeSpan MaxDuration { get; set; }
    }
}
