/*
 * Percentage change between two period counts, rounded to an int.
 */
using System;

namespace BriroBex.Portable.Common.Extensions
{
    public static class UnSignedIntegerExtensions
    {
        public static int GetPercentIncreasedForCounts(this uint thisPeriod, uint lastPeriod)
        {
            if (lastPeriod == 0)
            {
                if (thisPeriod == 0)
                {
                    return 0;
                }
                // Any rise from zero returns int.MaxValue.
                return int.MaxValue;
            }

            // For example, 15 after 10 gives 50, and 5 after 10 gives -50.
            return (int)Math.Round(100d * thisPeriod / lastPeriod - 100);
        }
    }
}
