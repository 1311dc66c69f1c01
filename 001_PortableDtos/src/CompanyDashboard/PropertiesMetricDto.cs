/*
 * Dashboard counts of paid, free and visited properties.
 */
namespace Portable.Dtos.CompanyDashboard
{
    public class PropertiesMetricDto
    {
        public int NumPaidProperties { get; set; }
        public int NumFreeProperties { get; set; }
        public int NumVisitedProperties { get; set; }
    }
}
