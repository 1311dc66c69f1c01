/*
 * Requests downloads for a list of groups with a BatchSize; the group list starts empty.
 */
using System.Collections.Generic;

namespace Portable.Dtos.PropertyDownload
{
    public class PropertyDownloadGroupsRequestDto
    {
        public int BatchSize { get; set; }
        public List<PropertyDownloadGroupDto> Groups { get; set; } = new List<PropertyDownloadGroupDto>();
    }
}
