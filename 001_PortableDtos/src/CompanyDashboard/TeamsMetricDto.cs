/*
 * Dashboard team counts: members, teams, members in no team and pending invites.
 */
namespace Portable.Dtos.CompanyDashboard
{
    public class TeamsMetricDto
    {
        public int NumCompanyMembers { get; set; }
        public int NumTeams { get; set; }
        public int NumCompanyMembersInNoTeam { get; set; }
        public int NumPendingInvites { get; set; }
    }
}
