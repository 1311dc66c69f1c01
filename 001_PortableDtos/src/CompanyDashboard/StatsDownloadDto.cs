/*
 * Generic wrapper holding a list of stat rows; the list starts empty.
 */
using System.Collections.Generic;

namespace Portable.Dtos.CompanyDashboard
{
    public class StatsDownloadDto<T>
    {
        public List<T> Stats { get; set; } = new List<T>();
    }
}
