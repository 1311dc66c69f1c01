/*
 * Carries the chosen yes/no option for one question and whether that answer is notifiable.
 */
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.FarmContent
{
   public class CheckInAnswerResponseDto
   {
      public long QuestionId { get; set; }
      public YesOrNoOption SelectedOption { get; set; }
      public bool IsNotifiableAnswer { get; set; }
   }
}
