/*
 * Wraps a list of incident summaries; the list starts null rather than empty.
 */
using System.Collections.Generic;

namespace Portable.Dtos.SystemMaintenance
{
    public class PropertyIncidentsDto
{
    public List<IncidentForSystemMaintenanceDto> PropertyIncidents { get; set; }
}
}
