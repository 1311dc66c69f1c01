/*
 * Kinds of answer a question accepts; the values start at 1, so 0 names no member.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum QuestionType
    {
        YesOrNo = 1,
        MultipleChoice = 2,
        FreeText = 3,
        Number = 4
    }
}
