/*
 * Carries a kiosk check-in: the user, phone number, chosen job, comments, number of other visitors
 * and answers to check-in questions. The answers list starts empty.
 */
using Portable.Dtos.FarmContent;
using System.Collections.Generic;

namespace Portable.Dtos.Kiosk
{
    public class KioskCheckInRequestDto
    {
        public long UserId { get; set; }
        public string PhoneNumber { get; set; }
        public JobDto SelectedJob { get; set; }
        public string Comments { get; set; }
        public int NumOfOtherVisitors { get; set; }
        public List<CheckInAnswerDto> CheckInAnswers { get; set; } = new List<CheckInAnswerDto>();
    }
}
