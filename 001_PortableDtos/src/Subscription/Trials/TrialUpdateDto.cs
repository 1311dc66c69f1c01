using System;

namespace Portable.Dtos.Subscription.Trials
{
    /// <summary>
    /// New start and end dates of a trial provided by a system admin
    /// through the brirobex console.
    /// </summary>
    public class TrialUpdateDto
    {
        /// <summary>
        /// Both values are UTC; nothing here checks that the end comes after the start.
        /// </summary>
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
    }
}
