using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.FarmContent;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.CheckIn
{
    /// <summary>
    /// Request contains everything that is passed from the client since these three fields need to be auto populated.
    /// </summary>
    public sealed class CheckInRequestDto
    {
        /// <summary>
        /// This is an optional filter if the specified property has been shared with the users
        /// Agent Company. This indicates which company should be checked in as this could be different
        /// to what the users default profile is
        /// </summary>
        public long? AsCompanyId { get; set; }

        // NOTE: since this is passed from offline this is actually CapturedUtc
        public DateTime OccurredUtc { get; set; }

        /// <summary>
        /// Null means the visitor chose 'Other' and the reason goes in OtherJobComment.
        /// </summary>
        public long? JobId { get; set; } // The job ID should be nullable to allow the user to select 'Other'.

        public string OtherJobComment { get; set; }

        /// <summary>
        /// Other visitors in the group besides the requesting user.
        /// </summary>
        public int OtherVisitorsCount { get; set; }

        public string Comment { get; set; }

        // Note: nullable to handle legacy code
        public DateTime? EstimatedDepartureUtc { get; set; }

        public FarmEventPromptedBy PromptedBy { get; set; }

        public Point Location { get; set; }

        public EventSourceType EventSource { get; set; }

        /// <summary>
        /// Defaults to an empty list so a request without answers is still valid.
        /// </summary>
        public List<CheckInAnswerDto> CheckInQuestionAnswers { get; set; } = new List<CheckInAnswerDto>();
    }
}
