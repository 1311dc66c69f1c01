/*
 * Wraps the IDs of incidents to delete; the list starts null rather than empty.
 */
using System.Collections.Generic;


namespace Portable.Dtos.SystemMaintenance
{
    public class PropertyIncidentsToDeleteDto
{
    public List<long> IncidentIds { get; set; }
}
}
