/*
 * A contact as seen at a kiosk: the last check-in time at the property, the induction update time,
 * the active company's jobs, recent jobs, and earlier check-in answers, which default to empty.
 */
using System;
using System.Collections.Generic;
using Portable.Dtos.FarmContent;

namespace Portable.Dtos.Users
{
    public class KioskUserDto : ContactDto
    {
        public DateTime? LastCheckInAtPropertyUtc { get; set; }

        public DateTime? InductionLastUpdatedUtc { get; set; }

        public List<JobDto> ActiveCompanyJobs { get; set; }

        public List<JobDto> RecentJobs { get; set; }

        public IList<CheckInAnswerResponseDto> PreviousQuestionAnswers { get; set; } = new List<CheckInAnswerResponseDto>();
    }
}
