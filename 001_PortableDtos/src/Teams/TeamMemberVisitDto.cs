/*
 * One visit by a team member to a property: the property name and ID, comments, job details,
 * start, check-in and arrival times, optional end and ETD times, and the property's time zone
 * name.
 */
using System;


namespace Portable.Dtos.Teams
{

    public class TeamMemberVisitDto
    {
        public string PropertyLocatedAt { get; set; }
        public string VisitComment { get; set; }
        public string JobName { get; set; }
        public string OtherJobComment { get; set; }
        public DateTime StartTimeUtc { get; set; }
        public DateTime? EndTimeUtc { get; set; }
        public DateTime CheckInTimeUtc { get; set; }
        public DateTime ArrivalTimeUtc { get; set; }
        public DateTime? EtdTimeUtc { get; set; }
        public string PropertyTimezone { get; set; }
        public long PropertyId { get; set; }
    }
}
