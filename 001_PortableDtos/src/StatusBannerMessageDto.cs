/*
 * A banner message's title and body, with the UTC time it expires.
 */
using System;

namespace Portable.Dtos
{
    public class StatusBannerMessageDto
    {
        public string Title { get; set; }

        public string Body { get; set; }

        public DateTime ExpiryTimeUtc { get; set; }
    }
}
