/*
 * Joins incident types into a comma-separated string. Other shows the free-text otherType when it
 * is not blank; every other type uses the supplied description function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriroBex.Portable.Common.Enums.Incidents;

namespace BriroBex.Portable.Common.Extensions
{
    public static class IncidentTypeExtensions
    {
        public static string GetIncidentTypeString(this List<IncidentType> incidentTypes, string otherType, Func<IncidentType, string> getEnumDescription)
        {
            return string.Join(", ", incidentTypes.Select(type => type == IncidentType.Other && !otherType.IsNullOrWhitespace() ? otherType : getEnumDescription.Invoke(type)));
        }
    }
}
