/*
 * Kinds of visitor, numbered 0 to 2. Each localization key equals the member name.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum VisitorType
    {
        [LocalizedDescription("Visitor")]
        Visitor = 0,

        [LocalizedDescription("Internal")]
        Internal = 1,

        [LocalizedDescription("External")]
        External = 2
    }
}
