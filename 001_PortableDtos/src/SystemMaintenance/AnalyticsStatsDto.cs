/*
 * Carries four whole-system totals as plain settable integers: farms, users, companies and company
 * admins.
 */
namespace Portable.Dtos.SystemMaintenance
{
    public class AnalyticsStatsDto
{
    public int TotalNumberOfFarms { get; set; }
    public int TotalNumberOfUsers { get; set; }
    public int TotalNumberOfCompanies { get; set; }
    public int TotalNumberOfCompanyAdmins { get; set; }
}
}
