namespace Portable.Dtos.Enums.Risk
{
    /// <summary>
    /// Values should in all instances be kept in sync with BriroBex.Portable.Common.Enums.RisksSortColumn
    /// </summary>
    public enum RisksSortColumn
    {
        /// <summary>
        /// Positional values from 0. Insert new columns only at the end.
        /// </summary>
        Title,
        DateReported,
        Severity,
        PropertyName,
        Status,
    }
}
