/*
 * Describes a country by its name, its ISO two-letter, three-letter and numeric codes, and its
 * phone prefix with a sort order. It also holds a default emergency number and a site name.
 */
namespace Portable.Dtos
{
    public class CountryDto
    {
        public string Name { get; set; }

        public string IsoTriCode { get; set; }

        public string IsoDualCode { get; set; }

        public string IsoNumericCode { get; set; }

        public string PhoneNumberPrefix { get; set; }

        public int PhonePrefixSortOrder { get; set; }

        public string DefaultEmergencyNumber { get; set; }

        public string ChargebeeSiteName { get; set; }
    }
}
