/*
 * Dashboard counts of all risks, unreviewed risks and properties with no risks.
 */
namespace Portable.Dtos.CompanyDashboard
{
    public class RisksMetricDto
    {
        public int TotalNumRisks { get; set; }
        public int NumUnreviewedRisks { get; set; }
        public int NumPropertiesWithNoRisks { get; set; }
    }
}
