/*
 * Three totals held as longs: check-ins, properties and risks.
 */
namespace Portable.Dtos
{
    public class MarketingDataTotalsDto
    {
        public long CheckInsTotal { get; set; }

        public long PropertiesTotal { get; set; }

        public long RisksTotal { get; set; }
    }
}
