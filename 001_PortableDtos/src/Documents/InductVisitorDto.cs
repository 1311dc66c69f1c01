/*
 * Targets a visiting user for induction, with a Revert flag.
 */
namespace Portable.Dtos.Documents
{
    public class InductVisitorDto
    {
        public long VisitingUserId { get; set; }

        public bool Revert { get; set; }
    }
}
