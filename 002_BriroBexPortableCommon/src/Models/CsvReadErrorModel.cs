using BriroBex.Portable.Common.EnumExtensions;
using BriroBex.Portable.Common.Enums;
using System.Collections.Generic;
using System.Linq;

namespace BriroBex.Portable.Common.Models
{
    public class CsvReadErrorModel
    {
		public HashSet<int> RowNumbers { get; set; } = new HashSet<int>();

		public CsvReadErrorModel(CsvReadError errorType)
		{
			ErrorType = errorType;
		}


		public CsvReadError ErrorType { get; }

		public string Reason => ErrorType.GetLocalizedDescription();

		public string GetRowNumbersStringFormat()
		{
			return $"(row {string.Join(", ", RowNumbersString)})";
        }

		/// <summary>
		/// Stored numbers are one-based and shown as they are, so a stored 1 prints as "row 1". The
		/// set prevents a row from being listed twice for the same error.
		/// </summary>
		IEnumerable<string> RowNumbersString => RowNumbers
		    .ToList()
		    .OrderBy(x => x)
			.Select(n => n.ToString());
	}
}
