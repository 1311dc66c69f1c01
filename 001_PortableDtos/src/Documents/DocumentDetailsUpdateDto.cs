/*
 * The two access flags: property admins and other visitors.
 */
namespace Portable.Dtos.Documents
{
    public class DocumentDetailsUpdateDto
    {
        public bool IsAllowedForPropertyAdmins { get; set; }
        public bool IsAllowedForOtherVisitors { get; set; }
    }
}
