using BriroBex.Portable.Common.Enums;
using System.Collections.Generic;
using System.Linq;

namespace BriroBex.Portable.Common.Models
{
    /// <summary>
    /// Collects rows and groups failures by error type, keeping one CsvReadErrorModel per type.
    /// </summary>
    public class CsvValidationModel<T> where T : CsvRow
    {
		/// <summary>
		/// A list of all errors
		/// </summary>
		public Dictionary<CsvReadError, CsvReadErrorModel> Errors { get; set; } = new Dictionary<CsvReadError, CsvReadErrorModel>();
		
        public CsvValidationModel(List<T> allRows)
        {
			AllRows = allRows;
        }

		public List<T> AllRows { get; set; }
		public List<T> ValidRows => AllRows.Where(r => r != null && r.IsValid).ToList();

		/// <summary>
		/// Error types that have no recorded rows are left out of the list.
		/// </summary>
		public List<CsvReadErrorModel> ErrorList => Errors
			.Where(p => p.Value?.RowNumbers != null && p.Value.RowNumbers.Count > 0)
			.Select(p => p.Value).ToList();

		public void InvalidateRow(int rowNumber, CsvReadError errorType)
		{
			if (Errors == null)
			{
				Errors = new Dictionary<CsvReadError, CsvReadErrorModel>();
			}

			if (!Errors.ContainsKey(errorType))
			{
				Errors.Add(errorType, new CsvReadErrorModel(errorType));
			}

			Errors[errorType].RowNumbers.Add(rowNumber);

            // rowNumber is one-based here and must lie between 1 and AllRows.Count, or indexing
            // throws. The same value is stored in RowNumbers and printed as it is.
            AllRows[rowNumber - 1].IsValid = false;
		}

		/// <summary>
		/// True only when the first row is non-null; later null rows are ignored by this check.
		/// </summary>
		public bool HasRecords() => AllRows.Count > 0 && AllRows.FirstOrDefault() != null;
	}
}
