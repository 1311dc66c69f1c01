using BriroBex.Portable.Common.DataEnums.Subscription;

namespace Portable.Dtos.Properties
{
    /// <summary>
    /// One property as shown on a card in the property list.
    /// </summary>
    public class PropertyCardDto
    {
        public long Id { get; set; }
        public string? Name { get; set; }
        public string? Address { get; set; }
        public string? ImageUrl { get; set; }
        /// <summary>
        /// Property group - e.g.: these may be seasonal properties which users only want to view one of at a time.
        /// </summary>
        public long? GroupId { get; set; }
        public long? OwningCompanyId { get; set; }
        /// <summary>
        /// Subscription level decides which features the card offers.
        /// </summary>
        public PropertySubscriptionLevel SubscriptionLevel { get; set; }
        public int NumNewRisks { get; set; }
        public int NumNewIncidents { get; set; }
        public int NumReviewedRisks { get; set; }
        /// <summary>
        /// These flags tell the app whether to show the share and delete actions for this user.
        /// </summary>
        public bool UserCanShare { get; set; }
        public bool UserCanDelete { get; set; }
    }
}
