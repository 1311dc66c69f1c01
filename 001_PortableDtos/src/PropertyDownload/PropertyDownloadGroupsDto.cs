/*
 * Wraps download groups in a public field rather than a property, initialised empty.
 */
using System.Collections.Generic;

namespace Portable.Dtos.PropertyDownload
{
    public class PropertyDownloadGroupsDto
    {
        public List<PropertyDownloadGroupDto> Groups = new List<PropertyDownloadGroupDto>();
    }
}
