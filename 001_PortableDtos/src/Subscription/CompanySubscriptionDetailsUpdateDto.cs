/*
 * Sets a company's subscription level and its number of paid property licences.
 */
using BriroBex.Portable.Common.DataEnums.Subscription;

namespace Portable.Dtos.Subscription
{
    public class CompanySubscriptionDetailsUpdateDto
    {
        public PropertySubscriptionLevel SubscriptionLevel { get; set; }
        public int NumPaidPropertyLicences { get; set; }
    }
}
