/*
 * Puts the current time and UTC/local conversion behind an interface that implementations supply.
 */
using System;

namespace BriroBex.Portable.Common.Utils
{
    public interface IDateTimeProvider
    {
        DateTime GetNowUtc();

        DateTime GetNow();

        DateTime ToUniversalUtc(DateTime localDateTime);

        DateTime ToLocal(DateTime utcDateTime);
    }
}
