/*
 * Pairs an invite recipient's email address with the UTC time their latest invite was sent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.MonitoredProperties
{
    public class InviteRecipientDto
    {
        public string EmailAddress { get; set; }
        public DateTime LatestInviteSendTimeUtc { get; set; }
    }
}
