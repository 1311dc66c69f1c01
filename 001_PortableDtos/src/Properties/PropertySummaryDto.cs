/*
 * Summarises one property for a company: its name, connection type, public flag, optional owning
 * company, optional feature flags, counts of new risks and incidents, and an optional group.
 */
using BriroBex.Portable.Common.DataEnums;
using Portable.Dtos.FarmContent;

namespace Portable.Dtos.Properties
{
    public class PropertySummaryDto
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public long CompanyId { get; set; }

        public CompanyFarmConnectionType CompanyConnectionType { get; set; }

        public bool IsPublic { get; set; }

        public long? OwningCompanyId { get; set; }

        /// <summary>
        /// May be null, so callers must check it before reading any feature flag.
        /// </summary>
        public PropertyFeaturesDto? Features { get; set; }

        public int NumberOfNewRisks { get; set; }

        public int NumberOfNewIncidents { get; set; }

        /// <summary>
        /// Null unless the property is in a property group.
        /// </summary>
        public PropertyGroupDto? PropertyGroup { get; set; }
    }
}
