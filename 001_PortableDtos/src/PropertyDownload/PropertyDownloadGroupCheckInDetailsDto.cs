/*
 * Implements IPropertyDownloadGroups for check-in details, holding groups of
 * PropertyCheckInDetailsDto in a list that starts empty.
 */
using System.Collections.Generic;

namespace Portable.Dtos.PropertyDownload
{
    public class PropertyDownloadGroupCheckInDetailsDto : IPropertyDownloadGroups<PropertyCheckInDetailsDto>
    {
        public List<PropertyDownloadGroup<PropertyCheckInDetailsDto>> PropertyGroups { get; set; } = new List<PropertyDownloadGroup<PropertyCheckInDetailsDto>>();
    }
}
