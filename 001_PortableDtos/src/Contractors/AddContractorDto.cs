/*
 * Adds a proxy company as a contractor of the inviting company, with a note and a
 * DontSendInviteEmail flag.
 */
namespace Portable.Dtos.Contractors
{
    public class AddContractorDto
    {
        public long ContractorProxyCompanyId { get; set; }
        public long InvitingCompanyId { get; set; }
        public string Note { get; set; }
        public bool DontSendInviteEmail { get; set; }
    }
}
