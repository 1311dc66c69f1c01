/*
 * Document categories with explicit values 0 to 3, each labelled by EnumInfo; Other is 0 and
 * therefore the default value.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum DocumentType
    {
        [EnumInfo(Description = "Other")]
        Other = 0,
        [EnumInfo(Description = "Qualifications")]
        Qualifications = 1,
        [EnumInfo(Description = "Right To Work")]
        RightToWork = 2,
        [EnumInfo(Description = "Insurance")]
        Insurance = 3
    }
}
