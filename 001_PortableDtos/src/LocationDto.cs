namespace Portable.Dtos
{
    /// <summary>
    /// A single point given by its coordinates.
    /// </summary>
    public class LocationDto
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
