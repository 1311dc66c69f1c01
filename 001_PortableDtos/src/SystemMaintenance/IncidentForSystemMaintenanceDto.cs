/*
 * Lists one incident's ID, title, description, affected person and types; the type list has no
 * default and may be null.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums.Incidents;


namespace Portable.Dtos.SystemMaintenance
{
public class IncidentForSystemMaintenanceDto
{
    public long Id { get; set; }
    public string Title { get; set; }
    public List<IncidentType> IncidentTypes { get; set; }
    public string Description { get; set; }
    public string AffectedPersonName { get; set; }
}
}
