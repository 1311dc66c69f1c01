/*
 * Groups the incident fields a localized title can draw on: lists of incident and injury types,
 * each with a free-text "other" string beside it, plus equipment and vehicle text.
 */
using BriroBex.Portable.Common.Enums.Incidents;
using System.Collections.Generic;

namespace BriroBex.Portable.Common.Interfaces
{
    public interface IIncidentDataForLocalizedTitle
    {
        List<IncidentType> IncidentTypes { get; set; }

        string OtherIncidentType { get; set; }

        List<IncidentInjuryType> InjuryTypes { get; set; }

        string OtherInjuryType { get; set; }

        string EquipmentOrAssetType { get; set; }

        string VehicleType { get; set; }
    }
}
