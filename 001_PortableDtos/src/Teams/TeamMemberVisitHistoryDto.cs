/*
 * Extends a visit with the member's name, a team name and team IDs, and an optional overdue span.
 * It also adds check-in question answers and a flag for whether the company has check-in
 * questions.
 */
using System;
using System.Collections.Generic;
using Portable.Dtos.FarmContent;


namespace Portable.Dtos.Teams
{

    public class TeamMemberVisitHistoryDto : TeamMemberVisitDto
    {
        public string Name { get; set; }
        public string TeamName { get; set; }
        public TimeSpan? TimeOverdue { get; set; }
        public bool CompanyHasCheckInQuestions { get; set; }
        public List<QuestionAnswerDto> QuestionAnswers { get; set; } = new List<QuestionAnswerDto>();
        public List<long> TeamIds { get; set; } = new List<long>();
    }
}
