/*
 * Turns the enum lists on incident DTOs into comma-separated display text. Callers supply the
 * enum-to-text delegate. Free-text "other" values replace the Other entry, except for body
 * locations. Overloads for IncidentDto and IncidentAuditStateDto either read the DTO's fields and
 * forward them to a shared list-based helper, or repeat the same logic inline.
 */
using System.Linq;
using BriroBex.Portable.Common.Enums.Incidents;
using BriroBex.Portable.Common.Extensions;

namespace Portable.Dtos.Extensions
{
    public static class IncidentDtoExtensions
    {
        /// <summary>
        /// Forwards the incident types and the free-text other type to the list extension from the
        /// common extensions namespace.
        /// </summary>
        public static string GetIncidentTypeString(this Incidents.IncidentDto incidentDto, System.Func<IncidentType, string> getEnumDescription)
        {
            return incidentDto.IncidentTypes.GetIncidentTypeString(incidentDto.OtherIncidentType, getEnumDescription);
        }

        public static string GetIncidentTypeString(this Incidents.IncidentAuditStateDto incidentDto, System.Func<IncidentType, string> getEnumDescription)
        {
            return incidentDto.IncidentTypes.GetIncidentTypeString(incidentDto.OtherIncidentType, getEnumDescription);
        }

        public static string GetInjuryTypeString(this Incidents.IncidentDto incidentDto, System.Func<IncidentInjuryType, string> getEnumDescription)
        {
            return GetInjuryTypeString(incidentDto.InjuryTypes, incidentDto.OtherInjuryType, getEnumDescription);
        }

        /// <summary>
        /// Any Other entry is replaced by otherType only when that text is non-blank. A blank or
        /// whitespace-only value falls back to the delegate's description. For example, [Fracture,
        /// Other] with "Bite" gives "&lt;Fracture description&gt;, Bite". An empty list gives an
        /// empty string.
        /// </summary>
        public static string GetInjuryTypeString(this System.Collections.Generic.List<IncidentInjuryType> injuryTypes, string otherType, System.Func<IncidentInjuryType, string> getEnumDescription)
        {
            return string.Join(", ", injuryTypes.Select(type =>
                type == IncidentInjuryType.Other && !otherType.IsNullOrWhitespace() ?
                    otherType :
                    getEnumDescription(type)));
        }

        /// <summary>
        /// Body locations have no free-text substitution, so every entry goes through the delegate.
        /// </summary>
        public static string GetLocationOnBodyString(this Incidents.IncidentDto incidentDto, System.Func<IncidentBodyLocationOfInjury, string> getEnumDescription)
        {
            return string.Join(", ", incidentDto.LocationsOnBody.Select(getEnumDescription));
        }

        /// <summary>
        /// Applies the same Other rule as the list overload, but inline, reading OtherInjuryType
        /// from the audit DTO.
        /// </summary>
        public static string GetInjuryTypeString(this Incidents.IncidentAuditStateDto incidentDto, System.Func<IncidentInjuryType, string> enumToString)
        {
            return string.Join(", ", incidentDto.InjuryTypes
                .Select(type => type == IncidentInjuryType.Other && !incidentDto.OtherInjuryType.IsNullOrWhitespace() ?
                    incidentDto.OtherInjuryType :
                    enumToString(type)).ToList());
        }

        public static string GetLocationsOnBodyString(this Incidents.IncidentAuditStateDto incidentDto, System.Func<IncidentBodyLocationOfInjury, string> enumToString)
        {
            return GetLocationsOnBodyString(incidentDto.LocationsOnBody, enumToString);
        }

        /// <summary>
        /// An empty list joins to an empty string.
        /// </summary>
        public static string GetLocationsOnBodyString(this System.Collections.Generic.List<IncidentBodyLocationOfInjury> locationsOnBody, System.Func<IncidentBodyLocationOfInjury, string> enumToString)
        {
            return string.Join(", ", locationsOnBody.Select(enumToString).ToList());
        }

        public static string GetContributingFactorsString(this Incidents.IncidentDto incidentDto, System.Func<IncidentContributingFactor, string> enumToString)
        {
            return GetContributingFactorsString(incidentDto.ContributingFactors, incidentDto.OtherContributingFactors, enumToString);
        }

        public static string GetContributingFactorsString(this Incidents.IncidentAuditStateDto incidentDto, System.Func<IncidentContributingFactor, string> enumToString)
        {
            return GetContributingFactorsString(incidentDto.ContributingFactors, incidentDto.OtherContributingFactors, enumToString);
        }

        /// <summary>
        /// Shared by both DTO overloads. Every Other entry in the list is replaced by the same
        /// otherContributingFactors text when that text is non-blank.
        /// </summary>
        private static string GetContributingFactorsString(System.Collections.Generic.List<IncidentContributingFactor> contributingFactors, string otherContributingFactors, System.Func<IncidentContributingFactor, string> enumToString)
        {
            return string.Join(", ", contributingFactors
                .Select(type => type == IncidentContributingFactor.Other && !otherContributingFactors.IsNullOrWhitespace() ?
                    otherContributingFactors :
                    enumToString(type)));
        }
    }
}
