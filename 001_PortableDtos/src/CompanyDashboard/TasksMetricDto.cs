/*
 * Dashboard task counts: created by the company, on its properties, assigned to its members, and
 * properties without tasks.
 */
namespace Portable.Dtos.CompanyDashboard
{
    public class TasksMetricDto
    {
        public int NumTasksCreatedByCompany { get; set; }
        public int NumTasksOnCompanyProperties { get; set; }
        public int NumTasksAssignedToCompanyMembers { get; set; }
        public int NumPropertiesWithNoTasks { get; set; }
    }
}
