/*
 * Summarises one property's location for download: its name and address, a centre point and
 * radius, a geohash, an optional GeoJSON boundary feature, an image path and fill circles. It also
 * carries the deleted, not-public and last-modified state.
 */
using System;
using System.Collections.Generic;
using GeoJSON.Net.Feature;

namespace Portable.Dtos.PropertyDownload
{
    public class PropertyLocationSummaryDto
    {
        public bool IsDeleted { get; set; }
        public bool IsNotPublic { get; set; }
        public DateTime ServerLastModifiedUtc { get; set; }

        public long PropertyId { get; set; }
        public long? OwningCompanyId { get; set; }
        public string? Name { get; set; }
        public string? Address { get; set; }
        public double CentreLatitude { get; set; }
        public double CentreLongitude { get; set; }
        public int RadiusMetres { get; set; }
        public string? Geohash { get; set; }
        public Feature? Boundary { get; set; }
        public string? ImagePath { get; set; }
        
        /// <summary>
        /// Starts empty; each circle carries its own centre and a radius in whole metres.
        /// </summary>
        public List<PropertyFillCircleDto> PropertyFillCircles { get; set; } = new List<PropertyFillCircleDto>();
    }
}
