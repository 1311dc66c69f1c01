/*
 * Pairs a property id and name with a CompanyFarmConnectionType value.
 */
using BriroBex.Portable.Common.DataEnums;

namespace Portable.Dtos.Properties
{
	public class PropertyNameAndConnectionDto
	{
		public long Id { get; set; }

		public string Name { get; set; }

		public CompanyFarmConnectionType CompanyFarmConnectionType { get; set; }
	}
}
