/*
 * Ids of risks to delete; the list has no default and may be null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.SystemMaintenance
{
    public class PropertyRisksToDeleteDto
    {
        public List<long> RisksIds { get; set; }
    }
}
