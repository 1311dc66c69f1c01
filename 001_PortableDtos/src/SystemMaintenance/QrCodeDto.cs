namespace Portable.Dtos.SystemMaintenance
{
    /// <summary>
    /// Dto to hold a qr code url.
    /// </summary>
    public class QrCodeDto
    {
        /// <summary>
        /// Address that the QR code encodes.
        /// </summary>
        public string Url { get; set; }
    }
}
