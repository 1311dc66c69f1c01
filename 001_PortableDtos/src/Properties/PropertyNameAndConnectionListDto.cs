/*
 * Wraps a list of PropertyNameAndConnectionDto; the list is null unless set.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Properties
{
	public class PropertyNameAndConnectionListDto
	{
		public List<PropertyNameAndConnectionDto> PropertyNamesAndConnections { get; set; }
	}
}
