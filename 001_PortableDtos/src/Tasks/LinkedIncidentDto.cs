/*
 * Describes an incident linked to a task: its ID, title, URL, status and a user-access flag.
 * Incident and injury type lists each come with a free-text "other" string, followed by equipment
 * and vehicle types. Both type lists have no default and may be null.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums.Incidents;


namespace Portable.Dtos.Tasks
{
public class LinkedIncidentDto
{
    public long IncidentId { get; set; }
    public string Title { get; set; }
    public bool HasUserAccess { get; set; }
    public string Url { get; set; }
    public IncidentStatus Status { get; set; }
    public List<IncidentType> IncidentTypes { get; set; }
    public string OtherIncidentType { get; set; }
    public List<IncidentInjuryType> InjuryTypes { get; set; }
    public string OtherInjuryType { get; set; }
    public string EquipmentOrAssetType { get; set; }
    public string VehicleType { get; set; }
}
}
