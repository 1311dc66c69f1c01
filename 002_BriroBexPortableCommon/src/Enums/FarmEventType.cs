/*
 * Farm event kinds with explicit, non-contiguous values from 10 to 21; no member is 0, so the
 * default value names none.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum FarmEventType
    {
        EnterFarm = 10,
        SignIn = 11,
        SignOut = 12,
        ExitFarm = 13,
        RiskReport = 14,
        Induction = 17,
        Etd = 20,
        PropertyTaskCreate = 21
    }
}
