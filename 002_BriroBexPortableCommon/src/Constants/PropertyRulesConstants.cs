/*
 * Accepted property rules file extensions. AcceptedExtensions splits the comma string again on
 * each access, giving five dotted entries such as .jpg.
 */
using System.Collections.Generic;

namespace BriroBex.Portable.Common.Constants
{
    public static class PropertyRulesConstants
    {
        public const string AcceptedExtensionsString = ".jpg,.jpeg,.png,.pdf,.jfif";
        public static IEnumerable<string> AcceptedExtensions => AcceptedExtensionsString.Split(',');
    }
}
