/*
 * Extension wrappers over the MathUtils conversions between square metres and hectares. The float
 * versions compute through the double helpers and cast back, so their results are rounded to float
 * precision.
 */
using BriroBex.Portable.Common.Utils;

namespace BriroBex.Portable.Common.Extensions
{
    public static class MathExtensions
    {
        public static float SquareMetersToHectares(this float squareMeters)
        {
            return (float)MathUtils.SquareMetersToHectares(squareMeters);
        }

        public static double SquareMetersToHectares(this double squareMeters)
        {
            return MathUtils.SquareMetersToHectares(squareMeters);
        }

        public static float HectaresToSquareMeters(this float hectares)
        {
            return (float)MathUtils.HectaresToSquareMeters(hectares);
        }
    }
}
