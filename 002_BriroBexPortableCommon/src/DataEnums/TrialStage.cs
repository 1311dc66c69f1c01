/*
 * Three trial stages and then Expired, numbered 0 to 3 in order.
 */
namespace BriroBex.Portable.Common.DataEnums;

public enum TrialStage
{
    Stage1 = 0,
    Stage2 = 1,
    Stage3 = 2,
    Expired = 3
}
