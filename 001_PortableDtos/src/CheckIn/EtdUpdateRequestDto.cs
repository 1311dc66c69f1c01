using System;

namespace Portable.Dtos.CheckIn
{
    /// <summary>
    /// Request contains everything that is passed from the client since these three fields need to be auto populated.
    /// </summary>
    public sealed class EtdUpdateRequestDto
    {
        /// <summary>
        /// Property whose estimated departure time is being changed.
        /// </summary>
        public long PropertyId { get; set; }

        /// <summary>
        /// This is an optional filter if the specified property has been shared with the users
        /// Agent Company. This indicates which company should be checked in as this could be different
        /// to what the users default profile is
        /// </summary>
        public long? AsCompanyId { get; set; }

        // NOTE: This is to update the database...and when clients consume data the data should use this value
        public DateTime CapturedUtc { get; set; }

        // NOTE: This is to send emails...and when clients consume data the data MUST NOT use this value
        public DateTime OccurredUtc { get; set; }

        /// <summary>
        /// The new estimated departure time, in UTC.
        /// </summary>
        public DateTime EtdUtc { get; set; }
    }
}
