namespace Portable.Dtos.Enums.Risk
{
    /// <summary>
    /// Values should in all instances be kept in sync with BriroBex.Portable.Common.Enums.RiskReportStatus
    /// </summary>
    public enum RiskReportStatus
    {
        /// <summary>
        /// Pending is 0, so a default status value means Pending.
        /// </summary>
        Pending,
        Dismissed,
    }
}
