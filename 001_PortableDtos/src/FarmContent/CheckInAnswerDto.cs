/*
 * Holds one check-in answer: the question's id, name and text, with both a free-text and a yes/no
 * answer.
 */
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.FarmContent
{
   public class CheckInAnswerDto
   {
      public long QuestionId { get; set; }

      public string QuestionName { get; set; }

      public string QuestionText { get; set; }

      public string AnswerText { get; set; }

      /// <summary>
      /// Uses the shared YesOrNoOption enum.
      /// </summary>
      public YesOrNoOption AnswerYesOrNo { get; set; }
   }
}
