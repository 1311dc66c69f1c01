using System;

namespace Portable.Dtos.Subscription.Trials
{
    /// <summary>
    /// Details the start and end of a trial.
    /// </summary>
    public class TrialDetailsDto
    {
        /// <summary>
        /// Trial start and end, both in UTC.
        /// </summary>
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
    }
}
