using CsvHelper.Configuration.Attributes;

namespace BriroBex.Portable.Common.Models
{
	/// <summary>
	/// A user to invite; apart from Email, every column may be absent from the file.
	/// </summary>
	public class UserCsvRow : CsvRow
	{
		public string Email { get; set; }

		[Optional]
		public string FullName { get; set; }

		[Optional]
		public string CountryCode { get; set; }

		[Optional]
		public string MobileNumber { get; set; }

		[Optional]
		public string JobTitle { get; set; }
	}
}
