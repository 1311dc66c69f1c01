namespace Portable.Dtos.Enums
{
    /// <summary>
    /// Values should in all instances be kept in sync with BriroBex.Portable.Common.Enums.CompaniesSortColumn
    /// </summary>
    public enum CompaniesSortColumn
    {
        /// <summary>
        /// Positional values from 0. Reordering members changes the number each column maps to.
        /// </summary>
        Id,
        Name,
        ChargebeeId,
        NumPaidPropertyLicences,
        PropertySubscriptionLevel,
    }
}
