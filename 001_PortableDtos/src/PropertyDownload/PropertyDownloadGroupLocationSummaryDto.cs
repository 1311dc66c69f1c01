/*
 * Has the same shape as the check-in variant but for PropertyLocationSummaryDto, implementing
 * IPropertyDownloadGroups with a list that starts empty.
 */
using System.Collections.Generic;

namespace Portable.Dtos.PropertyDownload
{
    public class PropertyDownloadGroupLocationSummaryDto : IPropertyDownloadGroups<PropertyLocationSummaryDto>
    {
        public List<PropertyDownloadGroup<PropertyLocationSummaryDto>> PropertyGroups { get; set; } = new List<PropertyDownloadGroup<PropertyLocationSummaryDto>>();
    }
}
