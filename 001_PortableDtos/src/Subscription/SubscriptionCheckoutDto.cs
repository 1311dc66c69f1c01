/*
 * Describes a checkout session by id, type, URL, state and host site name, with an embed flag and
 * nullable created, updated and expiry times.
 */
using System;

namespace Portable.Dtos.Subscription
{
    public class SubscriptionCheckoutDto
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string Url { get; set; }
        public DateTime? ExpiresAt { get; set; }
        public DateTime? CreatedAt { get; set; }
        public bool Embed { get; set; }
        public string State { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string HostSiteName { get; set; }
    }
}
