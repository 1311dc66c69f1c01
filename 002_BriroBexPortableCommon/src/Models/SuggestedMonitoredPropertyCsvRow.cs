/*
 * One imported CSV row for a suggested monitored property, with every value kept as a string. Only
 * Email lacks CsvHelper's Optional attribute, so it is the only column that must be present.
 */
using CsvHelper.Configuration.Attributes;
using System;

namespace BriroBex.Portable.Common.Models
{
	public class SuggestedMonitoredPropertyCsvRow : CsvRow
	{
		public string Email { get; set; }

		[Optional]
		public string Phone { get; set; }

		[Optional]
		public string Address { get; set; }

		
		[Optional]
		public string PropertyName { get; set; }

		[Optional]
		public string Latitude { get; set; }

		[Optional]
		public string Longitude { get; set; }

		[Optional]
		public string IndustryId { get; set; }

        /// <summary>
        /// Fields are joined in declaration order with bare commas, and null fields show as empty
        /// text.
        /// </summary>
        public override string ToString()
        {
            return $"{Email},{Phone},{Address},{PropertyName},{Latitude},{Longitude},{IndustryId}";
        }

        /// <summary>
        /// The hash is built from the seven text fields only, not from IsValid.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(Email, Phone, Address, PropertyName, Latitude, Longitude, IndustryId);
        }
    }
}
