/*
 * Stored membership states with spaced values: 0, 1, 10 and 500.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum CompanyMembershipStatus
    {
        Invited = 0,
        Requested = 1,
        Joined = 10,
        InviteDeclined = 500
    }
}
