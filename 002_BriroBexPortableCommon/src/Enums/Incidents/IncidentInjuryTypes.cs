/*
 * Builds the injury-type pick list once: NoInjury first, the remaining types sorted by localized
 * description, and Other last.
 */
using System.Collections.Generic;
using System.Linq;
using BriroBex.Portable.Common.EnumExtensions;

namespace BriroBex.Portable.Common.Enums.Incidents;

public static class IncidentInjuryTypes
{
    /// <summary>
    /// Filled on the first call and shared afterwards, so the order is computed only once.
    /// </summary>
    private static List<IncidentInjuryType> _types;

    public static List<IncidentInjuryType> OrderByAlpha()
    {
        // Undefined is dropped, and NoInjury and Other are filtered out of the sorted middle so
        // each appears exactly once.
        return _types ??= 
            new List<IncidentInjuryType> {IncidentInjuryType.NoInjury}
            .Union(typeof(IncidentInjuryType).GetEnumValues().OfType<IncidentInjuryType>()
                .Where(e => e switch
                {
                    IncidentInjuryType.Undefined => false,
                    IncidentInjuryType.Other => false,
                    IncidentInjuryType.NoInjury => false,
                    _ => true
                })
            .OrderBy(item => item.GetLocalizedDescription())
            .Append(IncidentInjuryType.Other)).ToList();
    }
}
