/*
 * Plain numeric helpers: degree/radian and square-metre/hectare conversions, and a tolerant
 * comparison of doubles with a nullable overload that defers to it.
 */
namespace BriroBex.Portable.Common.Utils;

public static class MathUtils
{
    private const double HectareToMetersConversionFactor = 10_000;
    private const double MetersToHectareConversionFactor = 0.0001;
    public static double DegreesToRadians(double degrees)
    {
        return degrees * (Math.PI / 180);
    }
    
    public static double RadiansToDegrees(double radians)
    {
        return radians * (180 / Math.PI);
    }

    public static double SquareMetersToHectares(double squareMeters)
    {
        return squareMeters * MetersToHectareConversionFactor;
    }
    
    public static double HectaresToSquareMeters(double hectares)
    {
        return hectares * HectareToMetersConversionFactor;
    }

    public static bool NearlyEqual(double a, double b, double epsilon = 1E-05) 
    {
        // The exact check is needed for equal infinities, whose difference is NaN and would fail
        // both tests below; double.Equals also counts NaN as equal to NaN.
        if (a.Equals(b)) 
        {
            return true;
        }
        // If no exact match, try a float equality check within epsilon.
        var absA = Math.Abs(a); 
        var absB = Math.Abs(b); 
        var diff = Math.Abs(a - b);
            
        // Passes on either an absolute tolerance or one scaled by the larger magnitude. For
        // example, 1,000,000 and 1,000,005 differ by 5, which is within 1E-05 × 1,000,005 ≈ 10.
        return diff <= epsilon || diff <= epsilon * Math.Max(absA, absB);
    }

    public static bool NearlyEqual(double? a, double? b, double epsilon = 1E-05)
    {
        // Two nulls count as equal; a single null counts as unequal.
        if (a == null && b == null)
        {
            return true;
        }
        
        if (a == null || b == null)
        {
            return false;
        }
        
        return NearlyEqual(a.Value, b.Value, epsilon);
    }
}
