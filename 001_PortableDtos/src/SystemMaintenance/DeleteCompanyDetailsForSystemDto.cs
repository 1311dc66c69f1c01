/*
 * Pairs a company's identity with a can-delete flag and counts of its properties, members, teams
 * and property visitors.
 */
namespace Portable.Dtos.SystemMaintenance
{
    public class DeleteCompanyDetailsForSystemDto
{
    public long Id { get; set; }
    public bool CanDelete { get; set; }
    public string Name { get; set; }
    public string ChargeBeeId { get; set; }

    public int NumProperties { get; set; }
    public int NumMembers { get; set; }
    public int NumTeams { get; set; }
    public int NumPropertyVisitors { get; set; }
}
}
