/*
 * Describes a circle by its centre latitude and longitude and a radius in whole metres.
 */
namespace Portable.Dtos.PropertyDownload
{
    public class PropertyFillCircleDto
    {
        public double CentreLatitude { get; set; }

        public double CentreLongitude { get; set; }

        public int RadiusMetres { get; set; }
    }
}
