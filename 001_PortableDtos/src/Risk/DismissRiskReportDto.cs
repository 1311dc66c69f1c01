namespace Portable.Dtos.Risk
{
    /// <summary>
    /// Holds the information necessary to dismiss a risk report.
    /// </summary>
    public class DismissRiskReportDto
    {
        /// <summary>
        /// Reason the risk report was dismissed.
        /// </summary>
        public string Reason { get; set; }
    }
}
