/*
 * Carries the editable fields of a check-in question, without Id or a timestamp.
 */
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.FarmContent
{
    public class CheckInQuestionEditDto
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public QuestionType QuestionType { get; set; }

        public YesOrNoOption NotifyOnYesNo { get; set; }

        public int OrderNum { get; set; }
    }
}
