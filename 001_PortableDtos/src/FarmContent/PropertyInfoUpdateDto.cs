/*
 * Carries a property's editable settings and boundary, and receives the names of intersecting
 * properties.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.Companies;

namespace Portable.Dtos.FarmContent
{
    /// <summary>
    /// Implements IIntersectingPropertiesDto, which lets HandlePropertyErrors read
    /// IntersectingProperties from it.
    /// </summary>
    public class PropertyInfoUpdateDto :Properties.IIntersectingPropertiesDto
    {
        public List<MonitoringCompanyDetailsDto> MonitoringCompanyDetails { get; set; } = new();

        public PropertyInfoUpdateDto()
        { }
        /// <summary>
        /// The constructor sets neither ImageBytes nor IndustryId, and leaves
        /// IntersectingProperties null.
        /// </summary>
        public PropertyInfoUpdateDto(
            string name,
            string address,
            bool isAlertingDisabled,
            List<FarmType> propertyTypes,
            long? propertyGroupId,
            Properties.PropertyLocationDto propertyLocation,
            string timezone)
        {
            Name = name;
            PropertyTypes = propertyTypes;
            Address = address;
            PropertyGroupId = propertyGroupId;
            IsAlertingDisabled = isAlertingDisabled;
            // Stores the geofence as a JSON string serialized with Newtonsoft, not as a GeoJSON
            // object. A null propertyLocation throws here.
            Boundary = Newtonsoft.Json.JsonConvert.SerializeObject(propertyLocation.GeoFence);
            TimeZone = timezone;
        }


        public string Name { get; set; }

        public List<FarmType> PropertyTypes { get; set; }

        public long? PropertyGroupId { get; set; }

        public string Address { get; set; }

        public string Boundary { get; set; }

        public string TimeZone { get; set; }

        public bool IsAlertingDisabled { get; set; }

        public byte[] ImageBytes { get; set; }

        /// <summary>
        /// Left null unless set, and HandlePropertyErrors treats null as an empty list.
        /// </summary>
        public List<string> IntersectingProperties { get; set; }
        public string IndustryId { get; set; }
    }
}
