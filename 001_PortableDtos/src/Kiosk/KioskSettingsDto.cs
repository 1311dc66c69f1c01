/*
 * Holds kiosk flags for QR check-in and host notification, plus the kiosk's full and short URLs.
 */
namespace Portable.Dtos.Kiosk
{
    public class KioskSettingsDto
    {
        public bool IsQrCheckInEnabled { get; set; }
        public bool IsNotifyHostEnabledForKiosk { get; set; }
        public string KioskUrl { get; set; }
        public string KioskShortUrl { get; set; }
    }
}
