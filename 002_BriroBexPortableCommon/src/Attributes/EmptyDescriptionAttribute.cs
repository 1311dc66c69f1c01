using System.ComponentModel;

namespace BriroBex.Portable.Common.Attributes
{
    /// <summary>
    /// Created so that by convention rather an enum having a blank Description, it uses this custom attribute to say it
    /// is intentionally blank and not to throw an exception like some library code
    /// </summary>
    public class EmptyDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// Calls the base constructor with no text, which leaves Description empty on purpose.
        /// </summary>
        public EmptyDescriptionAttribute() : base() { }
    }
}
