/*
 * An unmanaged risk total with a per-property breakdown, where each row gives the property's id,
 * name and address.
 */
using System.Collections.Generic;

namespace Portable.Dtos.CompanyDashboard
{
    public class UnmanagedRiskStatDto
    {
        public long PropertyId { get; set; }
        public string PropertyName { get; set; }
        public string PropertyAddress { get; set; }
        public int NumUnmanagedRisks { get; set; }
    }
    
    public class UnmanagedRisksMetricDto
    {
        public int NumUnmanagedRisks { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<UnmanagedRiskStatDto> Stats { get; set; } = new List<UnmanagedRiskStatDto>();
    }
}
