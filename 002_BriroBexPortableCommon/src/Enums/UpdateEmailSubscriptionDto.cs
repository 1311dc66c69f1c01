/*
 * Request data for opting a user in or out of one email subscription type.
 */
namespace BriroBex.Portable.Common.Enums;

public class UpdateEmailSubscriptionDto
{
    public long UserId { get; set; }
    public EmailSubscriptionType SubscriptionType { get; set; }
    public bool OptOut { get; set; }
    public string AuthCode { get; set; }
}
