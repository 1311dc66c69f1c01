/*
 * Gathers the details shown for one property, with its types, groups, monitoring companies,
 * general info and permission flags.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.Companies;

namespace Portable.Dtos.FarmContent
{
    public class PropertyInfoDto
    {
        public long PropertyId { get; set; }

        public bool IsPublicProperty { get; set; }
        public string IndustryId { get; set; }
        public string PropertyName{ get; set; }
        public string Address { get; set; }

        /// <summary>
        /// The property is declared as IEnumerable but initialized to an empty List, so it is never
        /// null unless set to null.
        /// </summary>
        public IEnumerable<FarmType> PropertyTypes { get; set; } = new List<FarmType>();

        public bool IsAlertingDisabled { get; set; }

        public List<PropertyGroupDto> PropertyGroups { get; set; } = new();

        /// <summary>
        /// PropertyGroupId is nullable, and nothing here checks it against PropertyGroups.
        /// </summary>
        public long? PropertyGroupId { get; set; }

        public bool CanManagePropertyGroup { get; set; }

        public List<MonitoringCompanyDetailsDto> MonitoringCompanyDetails { get; set; } = new();

        public string ImageUri { get; set; }

        public bool CanDelete { get; set; }

        public List<PropertyGeneralInfoDto> GeneralInfo { get; set; } = new();

        public long? OwningCompanyId { get; set; }
    }
}
