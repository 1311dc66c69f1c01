/*
 * Names a visitor and one of their documents to verify, with a Revert flag.
 */
namespace Portable.Dtos.Documents
{
    public class VerifyDocumentDto
    {
        public long VisitingUserId { get; set; }
        public long DocumentId { get; set; }
        public bool Revert { get; set; }
    }
}
