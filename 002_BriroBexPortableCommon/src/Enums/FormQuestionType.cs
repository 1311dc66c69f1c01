/*
 * Question kinds: MultiSelect is 0 and the default value, and SingleSelect is 1.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum FormQuestionType
    {
        MultiSelect,
        SingleSelect
    }
}
