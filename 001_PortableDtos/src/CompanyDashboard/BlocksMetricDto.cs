/*
 * Dashboard counts of blocks and of properties that have none.
 */
namespace Portable.Dtos.CompanyDashboard
{
    public class BlocksMetricDto
    {
        public int TotalNumBlocks { get; set; }
        public int NumPropertiesWithNoBlocks { get; set; }
    }
}
