/*
 * Base type for imported CSV rows, each valid until marked otherwise.
 */
using CsvHelper.Configuration.Attributes;
using CsvHelper.TypeConversion;
using BriroBex.Portable.Common.Enums;

namespace BriroBex.Portable.Common.Models
{
	public class CsvRow
	{
		public bool IsValid { get; set; } = true;
	}
}
