/*
 * Three anonymisation stages numbered 0 to 2, with English EnumInfo labels. NotAnonymised is the
 * default value.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums;

public enum AnonymisationStatus
{
    [EnumInfo(Description = "Not Anonymised")]
    NotAnonymised = 0,
    [EnumInfo(Description = "Anonymisation In Progress")]
    InProgress = 1,
    [EnumInfo(Description = "Anonymised")]
    Done = 2
}
