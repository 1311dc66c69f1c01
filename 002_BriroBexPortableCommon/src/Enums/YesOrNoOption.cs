/*
 * Answer to a yes or no question; None is 0, so an unset answer is neither Yes nor No.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum YesOrNoOption
    {
        None = 0,
        Yes = 1,
        No = 2
    }
}
