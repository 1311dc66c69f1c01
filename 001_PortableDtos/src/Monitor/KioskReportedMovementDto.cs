/*
 * Extends ReportedMovementDto with the id of the kiosk user who reported it.
 */
namespace Portable.Dtos.Monitor
{
    public class KioskReportedMovementDto : ReportedMovementDto
    {
        public long KioskUserId { get; set; }
    }
}
