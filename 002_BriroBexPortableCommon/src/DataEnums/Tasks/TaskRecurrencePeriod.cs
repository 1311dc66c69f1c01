/*
 * Daily and Weekly equal their day counts, 1 and 7. Monthly is 28.
 */
namespace BriroBex.Portable.Common.DataEnums.Tasks;

public enum TaskRecurrencePeriod
{
    None = 0,
    Daily = 1,
    Weekly = 7,
    Monthly = 28,
}
