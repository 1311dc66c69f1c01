/*
 * Groups property events by kind into four lists, each starting empty, with one
 * LastEventCreatedOnServerUtc timestamp for the whole batch.
 */
using System;
using System.Collections.Generic;

namespace Portable.Dtos.CheckIn
{
    public class PropertyEventsDto
    {
        public DateTime LastEventCreatedOnServerUtc { get; set; }
        public List<CheckInDto> CheckIns { get; set; } = new List<CheckInDto>();
        public List<EnterPropertyDto> Enters { get; set; } = new List<EnterPropertyDto>();
        public List<CheckOutDto> CheckOuts { get; set; } = new List<CheckOutDto>();
        public List<ExitPropertyDto> Exits { get; set; } = new List<ExitPropertyDto>();
    }
}
