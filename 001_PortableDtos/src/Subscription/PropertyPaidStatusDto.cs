namespace Portable.Dtos.Subscription
{
    /// <summary>
    /// The payment status of a company's property.
    /// </summary>
    public class PropertyPaidStatusDto
    {
        /// <summary>
        /// Id of the property.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Name of the property.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Property payment status.
        /// </summary>
        public bool IsPaid { get; set; }
    }
}
