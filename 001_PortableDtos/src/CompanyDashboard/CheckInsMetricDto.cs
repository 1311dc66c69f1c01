/*
 * Dashboard check-in metrics, with a list of per-person champion rows.
 */
using System.Collections.Generic;

namespace Portable.Dtos.CompanyDashboard
{
    /// <summary>
    /// One person's check-in count, identified by name and email.
    /// </summary>
    public class CheckInChampionStatDto
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public int NumCheckIns { get; set; }
    }
    
    public class CheckInsMetricDto
    {
        public int NumCheckIns { get; set; }
        public int NumOverdueCheckIns { get; set; }
        public int NumCheckInsToOwnedProperties { get; set; }
        public int NumCheckInsToVisitedProperties { get; set; }
        public int NumCheckInsToOtherCompanyProperties { get; set; }
        
        /// <summary>
        /// Declared as double, unlike the int count for the current period.
        /// </summary>
        public double NumCheckInsPrevious { get; set; }
        public double CheckInsPercentageChangeFromPrevious { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<CheckInChampionStatDto> CheckInChampions { get; set; } = new List<CheckInChampionStatDto>();
    }
}
