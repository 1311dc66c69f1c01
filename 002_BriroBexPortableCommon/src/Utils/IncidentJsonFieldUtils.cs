/*
 * Turns JSON array strings into lists of incident enum values. The four public methods only choose
 * the element type and all pass through DeserializeOrReturnEmptyList, so callers get an empty list
 * rather than null for blank input.
 */
using Newtonsoft.Json;
using BriroBex.Portable.Common.Enums.Incidents;

namespace BriroBex.Portable.Common.Utils;

public static class IncidentJsonFieldUtils
{
    public static List<IncidentType> DeserializeIncidentTypes(string? incidentTypesJson)
    {
        return DeserializeOrReturnEmptyList<IncidentType>(incidentTypesJson);
    }
    
    public static List<IncidentInjuryType> DeserializeInjuryTypes(string? injuryTypesJson)
    {
        return DeserializeOrReturnEmptyList<IncidentInjuryType>(injuryTypesJson);
    }
    
    public static List<IncidentBodyLocationOfInjury> DeserializeLocationsOnBody(string? locationsOnBodyJson)
    {
        return DeserializeOrReturnEmptyList<IncidentBodyLocationOfInjury>(locationsOnBodyJson);
    }
    
    public static List<IncidentContributingFactor> DeserializeContributingFactors(string? contributingFactorsJson)
    {
        return DeserializeOrReturnEmptyList<IncidentContributingFactor>(contributingFactorsJson);
    }

    /// <summary>
    /// Null, empty or whitespace input, or the literal "null", gives an empty list. Any other input
    /// goes to Json.NET, which throws on malformed JSON.
    /// </summary>
    private static List<T> DeserializeOrReturnEmptyList<T>(string? json)
    {
        if (string.IsNullOrWhiteSpace(json))
        {
            return new List<T>();
        }
        
        // Json.NET reads each element from either the enum's integer value or its member name, so
        // [1] and a quoted name both work; a name that matches no member throws.
        return JsonConvert.DeserializeObject<List<T>>(json) ?? new List<T>();
    }
}
