/*
 * For one Date, holds per-question answer counts and an unsigned report count; Questions starts
 * null.
 */
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class MovementQuestionCountsForDateDto : IDateDto
    {
        public DateTime Date { get; set; }

        public List<QuestionDto> Questions { get; set; }

        public uint MovementReportCount { get; set; }
    }
}
