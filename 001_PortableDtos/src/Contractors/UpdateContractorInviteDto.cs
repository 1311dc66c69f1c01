/*
 * Links a contractor id to a pre-company id, with a note.
 */
namespace Portable.Dtos.Contractors
{
    public class UpdateContractorInviteDto
    {
        public long ContractorId { get; set; }
        public long PreCompanyId { get; set; }
        public string Note { get; set; }
    }
}
