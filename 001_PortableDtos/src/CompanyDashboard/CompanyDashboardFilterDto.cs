/*
 * UTC start and end dates that bound the dashboard's figures.
 */
using System;

namespace Portable.Dtos.CompanyDashboard
{
    public class CompanyDashboardFilterDto
    {
        public DateTime StartDateUtc { get; set; }
        public DateTime EndDateUtc { get; set; }
    }
}
