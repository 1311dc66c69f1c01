/*
 * Three approval states, each bound to a resource key for its text. Unset is 0, so
 * default(ApprovalStatus) is Unset.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.DataEnums.CompanyDocuments
{
    public enum ApprovalStatus
    {
        [LocalizedDescription("ApprovalStatusUnset")]
        Unset = 0,

        [LocalizedDescription("ApprovalStatusApproved")]
        Approved = 1,

        [LocalizedDescription("ApprovalStatusBarred")]
        Barred = 2
    }
}
