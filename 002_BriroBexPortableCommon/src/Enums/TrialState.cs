/*
 * Stages of a trial, numbered 0 to 4, with NotAvailable as the default.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum TrialState
    {
        NotAvailable = 0,
        AbleToStart = 1,
        Started = 2,
        RecentlyFinished = 3,
        Finished = 4
    }
}
