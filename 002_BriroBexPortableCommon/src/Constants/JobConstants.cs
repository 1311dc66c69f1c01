/*
 * Job suggestion count and comment length limit, plus an Other job entry with id -1.
 */
namespace BriroBex.Portable.Common.Constants;


public static class JobConstants
{
    public const int NumberOfRecentJobsToSuggest = 3;

    public const long OtherJobId = -1;
    public const string OtherJobName = "Other";

    public const int MaxCharactersOnComment = 50;
}
