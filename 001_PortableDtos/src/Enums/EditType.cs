using BriroBex.Portable.Common.Attributes;

namespace Portable.Dtos.Enums
{
    /// <summary>
    /// Values should in all instances be kept in sync with BriroBex.Portable.Common.Enums.EditType
    /// </summary>
    public enum EditType
    {
        /// <summary>
        /// The explicit values from 10 to 15 must match the mirrored enum named above.
        /// </summary>
        [EnumInfo(Description = "created")]
        Create = 10,

        [EnumInfo(Description = "updated")]
        Update = 11,

        [EnumInfo(Description = "deleted")]
        Delete = 12,

        [EnumInfo(Description = "archived")]
        Archive = 13,

        [EnumInfo(Description = "unarchived")]
        Unarchive = 14,

        /// <summary>
        /// The description "remind" is worded differently from the other past-tense descriptions.
        /// </summary>
        [EnumInfo(Description = "remind")]
        Remind = 15,
    }
}
