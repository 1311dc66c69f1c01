using System;

namespace Portable.Dtos.Enums
{
    /// <summary>
    /// Values should in all instances be kept in sync with BriroBex.Portable.Common.Enums.TasksSortColumn
    /// </summary>
    public enum TasksSortColumn
    {
        Title,
        Status, 
        DueDate,
        Property,
        LastModifiedUtc,
        /// <summary>
        /// These obsolete members keep their positions so that Creator stays 5 and OwningCompany
        /// stays 6.
        /// </summary>
        [Obsolete] 
        Creator,        // N.B. For some reason this is a persistent problem for the Web 
        [Obsolete]
        OwningCompany,  // N.B. For some reason this is a persistent problem for the Mob
    }
}
