/*
 * Identifies one download group by an optional geohash and an optional visiting company, with a
 * last-modified time and the id of the last property downloaded.
 */
using System;

namespace Portable.Dtos.PropertyDownload
{
    public class PropertyDownloadGroupDto
    {
        public string? GeoHash { get; set; }

        public long? VisitingCompanyId { get; set; }

        public DateTime LastModifiedUtc { get; set; }

        public long? LastPropertyDownloadedId { get; set; }
    }
}
