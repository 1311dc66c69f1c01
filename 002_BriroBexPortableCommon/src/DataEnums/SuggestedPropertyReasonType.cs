/*
 * Six reasons numbered 10 to 15, none at 0. Resource keys are string literals prefixed
 * PropertySuggestedReason, so a renamed resource entry is not caught at compile time.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.DataEnums
{
    public enum SuggestedPropertyReasonType
    {
        [LocalizedDescription("PropertySuggestedReasonEmailAddress")] EmailAddress = 10,
        [LocalizedDescription("PropertySuggestedReasonPhoneNumber")] PhoneNumber = 11,
        [LocalizedDescription("PropertySuggestedReasonPropertyName")] PropertyName = 12,
        [LocalizedDescription("PropertySuggestedReasonPropertyAddress")] PropertyAddress = 13,
        [LocalizedDescription("PropertySuggestedReasonPropertyLocationOverlap")] PropertyLocationOverlap = 14,
        [LocalizedDescription("PropertySuggestedReasonPropertyIndustryId")] PropertyIndustryId = 15,
    }
}
