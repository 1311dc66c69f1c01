/*
 * Describes one visit by a user to a property: names, phone, job, a UTC start and an optional UTC
 * end, and induction, check-in and high-risk flags.
 */
using System;

namespace Portable.Dtos.Properties
{
    public class VisitDto
    {
        public long VisitId { get; set; }

        public long UserId { get; set; }

        public long PropertyId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string? PhoneNumber { get; set; }

        public string? JobName { get; set; }

        public string? OtherJobComment { get; set; }

        public DateTime VisitStartUtc { get; set; }

        /// <summary>
        /// Nullable, so a visit with no end set has null here rather than a default date.
        /// </summary>
        public DateTime? VisitEndUtc { get; set; }

        public bool IsInducted { get; set; }
      
        public bool IsCheckIn { get; set; }

        public bool IsHighRiskJob { get; set; }

        public int OtherVisitorsCount { get; set; }

        public string ProfileImageUrl { get; set; }
    }
}
