/*
 * Counts of all, on-site and overdue team members for the dashboard.
 */
namespace Portable.Dtos.Dashboard
{
    public class TeamLocatorDashboardDto
    {
        public int TotalMembersCount { get; set; }
        public int OnsiteMembersCount { get; set; }
        public int OverdueMembersCount { get; set; }
    }
}
