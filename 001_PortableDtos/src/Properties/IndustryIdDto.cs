/*
 * Pairs an optional industry id with a monitoring company id.
 */
namespace Portable.Dtos.Properties
{
    public class IndustryIdDto
    {
        public string? IndustryId { get; set; }
        public long MonitoringCompanyId { get; set; }
    }
}
