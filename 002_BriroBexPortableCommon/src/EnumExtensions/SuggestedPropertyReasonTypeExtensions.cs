using BriroBex.Portable.Common.DataEnums;

namespace BriroBex.Portable.Common.EnumExtensions
{
    /// <summary>
    ///  Extension methods giving the priority of a suggested property reason type.
    /// </summary>
    /// <remarks>
    /// Date: 3 June 2022
    /// Version: 3.0.4
    /// OI-4233: Update the CompaniesController -> ExistsIn method to also check existing companies based on location to see if agent wants to register voluntarily
    /// </remarks>
    public static class SuggestedPropertyReasonTypeExtensions
    {
        /// <summary>
        /// Lower numbers rank first, so an address match outranks a name match, and a phone number
        /// match ranks last of the known reasons.
        /// </summary>
        public static int Priority(this SuggestedPropertyReasonType reasonType)
        {
            switch (reasonType)
            {
                case SuggestedPropertyReasonType.PropertyAddress:
                    return 1;

                case SuggestedPropertyReasonType.PropertyName:
                    return 2;

                case SuggestedPropertyReasonType.PropertyIndustryId:
                    return 3;

                case SuggestedPropertyReasonType.PropertyLocationOverlap:
                    return 4;

                case SuggestedPropertyReasonType.EmailAddress:
                    return 5;

                case SuggestedPropertyReasonType.PhoneNumber:
                    return 6;

                // Any unlisted reason gets 100 so that it sorts after all the known reasons.
                default:
                    return 100;
            }
        }
    }
}
