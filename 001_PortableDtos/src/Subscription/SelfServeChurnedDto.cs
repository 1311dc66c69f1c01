using BriroBex.Portable.Common.DataEnums.Subscription;

namespace Portable.Dtos.Subscription
{
    /// <summary>
    /// Information about a company which has churned
    /// from the self serve subscription.
    /// </summary>
    public class SelfServeChurnedDto
    {
        /// <summary>
        /// Company id.
        /// </summary>
        public long CompanyId { get; set; }
        /// <summary>
        /// Company Name.
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// Email address of the company admin.
        /// </summary>
        public string CompanyAdminEmail { get; set; }
        /// <summary>
        /// The subscription level when the company put down the cc.
        /// </summary>
        public PropertySubscriptionLevel InitialSubscriptionLevel { get; set; }
        /// <summary>
        /// Count of the number of premium properties necessary based on the empty
        /// credit card purschase (0 if basic subscription selected).
        /// </summary>
        public int InitialPaidProperties { get; set; }
        /// <summary>
        /// Count of the number of premium properties necessary based on the active Chargebee
        /// priceId. This may differ from initial properties since it is calculated upon
        /// every subscription state_change.
        /// Equal to zero when basic.
        /// </summary>
        public int CurrentPaidProperties { get; set; }


    }
}
