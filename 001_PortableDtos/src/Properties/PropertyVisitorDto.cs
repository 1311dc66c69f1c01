/*
 * Describes one visitor at a property: contact details, the job and the company, an arrival status
 * and when it occurred, induction and reminder flags, team names and visitor type.
 */
using BriroBex.Portable.Common.Enums;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Properties
{
    public class PropertyVisitorDto
    {
        /// <summary>
        /// Either a user id, or an offline visitor id
        /// </summary>
        public long UserId { get; set; }

        public string? ProfileImageUri { get; set; }

        public string? FullName { get; set; }

        public string? Email { get; set; }

        public string? PhoneNumber { get; set; }

        public long PropertyId { get; set; }

        public string? PropertyName { get; set; }

        public string? JobName { get; set; }

        public string? OtherJobComment { get; set; }

        public string? CompanyName { get; set; }

        public ArrivalEventStatus ArrivalEventStatus { get; set; }

        public DateTime EventOccurredUtc { get; set; }

        public bool IsInducted { get; set; }

        public bool SendingReminder { get; set; }

        /// <summary>
        /// Nullable and has no initialiser, so a missing team list is null rather than empty.
        /// </summary>
        public List<string>? TeamNames { get; set; }

        public VisitorType VisitorType { get; set; }
    }
}
