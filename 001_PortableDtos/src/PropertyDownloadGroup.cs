/*
 * Groups properties of any type under one geohash and an optional visiting company id.
 */
using System.Collections.Generic;

public class PropertyDownloadGroup<T>
{
    public string GeoHash { get; set; }

    public long? VisitingCompanyId { get; set; }

    public List<T> Properties { get; set; } = new List<T>();
}
