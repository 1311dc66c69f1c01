/*
 * Holds the incident types in a fixed display order.
 */
using System.Collections.Generic;

namespace BriroBex.Portable.Common.Enums.Incidents;

public static class IncidentTypes
{
    private static readonly List<IncidentType> Types = new()
    {
        IncidentType.Injury,
        IncidentType.Vehicle,
        IncidentType.EquipmentOrAssetDamage,
        IncidentType.NearMiss,
        IncidentType.SafetyObservation,
        IncidentType.UnsafeAct,
        IncidentType.Environmental,
        IncidentType.Other
    };

    public static List<IncidentType> OrderByFrequency()
    {
        // Returns the shared static list itself, so a caller that edits it changes the order for
        // every later caller.
        return Types;
    }
}
