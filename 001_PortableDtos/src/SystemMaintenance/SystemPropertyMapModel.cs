using GeoJSON.Net.Feature;
using System;

namespace Portable.Dtos.SystemMaintenance
{
    /// <summary>
    /// Base fields provided for a system level property
    /// map (for Brirobex administration).
    /// </summary>
    public abstract class BaseSystemPropertyMapFields
    {
        /// <summary>
        /// Names stay in snake_case because they are used as map column and tooltip field names
        /// through nameof.
        /// </summary>
        public string property_id_name { get; set; }
        public string address { get; set; }
        public string paid_type { get; set; }
        public string company_id_name { get; set; }
        public string contact_type { get; set; }
        public string contact_name { get; set; }
        public string contact_email { get; set; }
        public string contact_phone { get; set; }
        public string company_property_subscription_level { get; set; }
        public int check_in_90_days { get; set; }
        public int check_in_total { get; set; }
        public string property_types { get; set; }
        /// <summary>
        /// Rendered as a timestamp field when it reaches map properties as a DateTime.
        /// </summary>
        public DateTime created_utc { get; set; }
        public double lat { get; set; }
        public double lng { get; set; }
        public double circle_coverage { get; set; }
    }
    /// <summary>
    /// <see cref="BaseSystemPropertyMapFields"/> with 
    /// a geofence polygon to generate a map layer.
    /// </summary>
    public class SystemPropertyMapModel : BaseSystemPropertyMapFields
    {
        /// <summary>
        /// Polygon feature for the property, drawn by the geojson polygon layer.
        /// </summary>
        public Feature geofence { get; set; }
    }
}
