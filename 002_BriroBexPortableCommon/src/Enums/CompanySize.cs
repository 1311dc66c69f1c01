/*
 * Company size bands, each with a fixed English text through EnumInfo and a localized text through
 * an EnumResource key taken with nameof, so renaming or removing that resource entry breaks
 * compilation.
 */
using BriroBex.Portable.Common.Attributes;
using BriroBex.Portable.Common.Resources;

namespace BriroBex.Portable.Common.Enums
{
    public enum CompanySize
    {
        /// <summary>
        /// Undefined is 0, the default value, and carries an empty text plus the EmptyDescription
        /// marker.
        /// </summary>
        [EnumInfo(Description = "")]
        [EmptyDescription]
        Undefined,
        [EnumInfo(Description = "1 - 4 people")]
        [LocalizedDescription(nameof(EnumResource._1_to_4_people), typeof(EnumResource))]
        _1_to_4_people,
        [EnumInfo(Description = "5 - 19 people")]
        [LocalizedDescription(nameof(EnumResource._5_to_19_people), typeof(EnumResource))]
        _5_to_19_people,
        [EnumInfo(Description = "20 - 99 people")]
        [LocalizedDescription(nameof(EnumResource._20_to_99_people), typeof(EnumResource))]
        _20_to_99_people,
        [EnumInfo(Description = "100+ people")]
        [LocalizedDescription(nameof(EnumResource._100_plus_people), typeof(EnumResource))]
        _100_plus_people
    }
}
