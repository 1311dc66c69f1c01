/*
 * Incident count for one property, given by its name and address.
 */
namespace Portable.Dtos.CompanyDashboard
{
    public class IncidentStatDto
    {
        public string PropertyName { get; set; }
        public string PropertyAddress { get; set; }
        public int NumIncidents { get; set; }
    }
}
