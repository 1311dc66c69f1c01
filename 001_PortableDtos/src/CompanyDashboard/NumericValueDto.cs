/*
 * A count with an optional percentage; null means no percentage.
 */
namespace Portable.Dtos.CompanyDashboard
{
    public class NumericValueDto
    {
        public int Number { get; set; }
        public double? Percentage { get; set; }
    }
}
