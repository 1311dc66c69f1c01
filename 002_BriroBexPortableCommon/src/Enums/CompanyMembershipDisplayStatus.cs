/*
 * Display states for a membership. Invited and Requested reuse the CompanyMembershipStatus values
 * 0 and 1, and the rest take 4 to 6.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum CompanyMembershipDisplayStatus
    {
        Invited = CompanyMembershipStatus.Invited,
        Requested = CompanyMembershipStatus.Requested,
        Inactive = 4,
        Active = 5,
        InviteDeclined = 6,
    }
}
