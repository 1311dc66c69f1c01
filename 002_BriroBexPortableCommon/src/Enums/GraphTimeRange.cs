/*
 * Selectable graph spans in ascending length, numbered by position from 0 to 4, each with a
 * localized key equal to its name.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums;

public enum GraphTimeRange
{
    [LocalizedDescription("SevenDays")]
    SevenDays,
    [LocalizedDescription("ThirtyDays")]
    ThirtyDays,
    [LocalizedDescription("ThreeMonths")]
    ThreeMonths,
    [LocalizedDescription("SixMonths")]
    SixMonths,
    [LocalizedDescription("TwelveMonths")]
    TwelveMonths
}
