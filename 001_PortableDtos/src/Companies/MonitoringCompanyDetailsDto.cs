/*
 * Holds a company's name and industry identifier settings, plus a comparer that treats two
 * instances as equal when all five values match. Both Equals and GetHashCode treat a null string
 * as an empty one, so the two stay consistent in sets and dictionaries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Portable.Dtos.Companies
{
    public class MonitoringCompanyDetailsDto
    {
        public long? CompanyId { get; set; }

        public string Name { get; set; }

        public string IndustryIdName { get; set; }

        /// <summary>
        /// Only IndustryIdValue has a length limit; a 256-character value fails with a fixed
        /// English message.
        /// </summary>
        [MaxLength(255, ErrorMessage = "Must be 255 characters or less.")]
        public string IndustryIdValue { get; set; }

        public bool IndustryIdShownToPropertyAdmins { get; set; }
    }

    public class MonitoringCompanyDetailsDtoEqualityComparer : IEqualityComparer<MonitoringCompanyDetailsDto>
    {
        public bool Equals(MonitoringCompanyDetailsDto x, MonitoringCompanyDetailsDto y)
        {
            if (x == null && y == null) return true;
            if (x == null || y == null) return false;
            return x.CompanyId == y.CompanyId
                   && string.Equals(x.Name ?? string.Empty, y.Name ?? string.Empty)
                   && string.Equals(x.IndustryIdName ?? string.Empty, y.IndustryIdName ?? string.Empty)
                   && string.Equals(x.IndustryIdValue ?? string.Empty, y.IndustryIdValue ?? string.Empty)
                   && x.IndustryIdShownToPropertyAdmins == y.IndustryIdShownToPropertyAdmins;
        }

        public int GetHashCode(MonitoringCompanyDetailsDto obj)
        {
            if (obj == null) return 0;
            unchecked
            {
                // A null CompanyId hashes to 0, as any empty Nullable<long> does.
                var hash = obj.CompanyId.GetHashCode();
                // Each field in turn is folded in by multiplying by 397 and XORing; unchecked
                // makes overflow wrap instead of throwing, even in a checked build.
                hash = (hash * 397) ^ (obj.Name ?? string.Empty).GetHashCode();
                hash = (hash * 397) ^ (obj.IndustryIdName ?? string.Empty).GetHashCode();
                hash = (hash * 397) ^ (obj.IndustryIdValue ?? string.Empty).GetHashCode();
                hash = (hash * 397) ^ obj.IndustryIdShownToPropertyAdmins.GetHashCode();
                return hash;
            }
        }
    }
}
