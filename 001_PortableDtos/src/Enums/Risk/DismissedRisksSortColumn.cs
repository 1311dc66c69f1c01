namespace Portable.Dtos.Enums.Risk
{
    /// <summary>
    /// Values should in all instances be kept in sync with BriroBex.Portable.Common.Enums.RisksSortColumn
    /// </summary>
    public enum DismissedRisksSortColumn
    {
        /// <summary>
        /// Positional values from 0. Keep the member order aligned with the mirrored enum.
        /// </summary>
        Title,
        DateReported,
        PropertyName,
        DismissedBy,
        DismissedOn,
    }
}
