using System;

namespace BriroBex.Portable.Common.Attributes
{
    /// <summary>
    /// Based off https://pwop.com/blog/enum/
    /// Plan was to not use the EnumInfoAtrribute on the enum title but instead have a separate attribute on all the member definitions which
    /// functions as both the title and the description. That may yet be upgraded so in future just a EnumDescriptionAttribute may be specified
    /// for both usages
    /// </summary>
    [Obsolete("Use LocalizedEnum instead")]
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumInfoAttribute : Attribute
    {
        /// <summary>
        /// Title text shown for the marked enum member.
        /// </summary>
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
