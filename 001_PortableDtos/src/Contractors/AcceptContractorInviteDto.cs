/*
 * Identifies the invited company and the inviting company of a contractor invite.
 */
namespace Portable.Dtos.Contractors
{
    public class AcceptContractorInviteDto
    {
        public long InvitedCompanyId { get; set; }
        public long InvitingCompanyId { get; set; }
    }
}
