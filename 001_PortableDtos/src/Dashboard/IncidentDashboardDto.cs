/*
 * Total and new incident counts; the property id is nullable.
 */
namespace Portable.Dtos.Dashboard
{
    public class IncidentDashboardDto
    {
        public long? PropertyId { get; set; }
        public int TotalIncidents { get; set; }
        public int NewIncidents { get; set; }
    }
}
