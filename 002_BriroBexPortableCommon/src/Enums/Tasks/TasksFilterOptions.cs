namespace BriroBex.Portable.Common.Enums.Tasks
{
    /// <summary>
    /// What are current filtering options - doesn't imply what it persisted, all are optional
    /// SearchText added without change of DB
    /// DateCreatedAfter/DateCreatedBefore appear with CreatedInRange in DB, so leave the old name (instead of better DateCreatedAfter/DateCreatedBefore)
    /// </summary>
    public enum TasksFilterOptions
    {
        /// <summary>
        /// IntArray
        /// </summary>
        Properties,

        /// <summary>
        /// IntArray
        /// </summary>
        Assignees,

        /// <summary>
        /// No explicit values are given, so members number from 0 in source order, and inserting
        /// one shifts every later value.
        /// </summary>
        DueDate,

        Status,

        /// <summary>
        /// IntArray
        /// </summary>
        Visibility,

        OwningCompanies, // do we need seperate filter from visibility - in teams we will have as staff to filter only those from own team for example (ControlActions can be than seen company wide w/o the filter)

        /// <summary>
        /// IntArray
        /// </summary>
        Creators,

        /// <summary>
        /// Holds a month count for a preset range, or 1 when the two date filters below are used
        /// instead.
        /// </summary>
        CreatedInRange,  // a number based month for preset ranges or 1 if using before/after below
        DateCreatedAfter,
        DateCreatedBefore,

        /// <summary>
        /// Added last so existing numbers stay unchanged.
        /// </summary>
        SearchText
    }
}
