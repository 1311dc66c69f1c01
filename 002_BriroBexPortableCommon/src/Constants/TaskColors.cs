/*
 * Task colour hex codes, plus the mapping from a colour to a pin image name. GetPinPathForColor
 * picks a pin name from the hex colour. It then adds a base folder in front when one is given and
 * appends a file extension when one is given.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.Extensions;

namespace BriroBex.Portable.Common.Constants
{
    public static class TaskColors
    {
        private const string PinPathDefault = "task_pin_default";

        private const string PinPathGrey = "task_pin_grey";

        private const string PinPathBlue = "task_pin_blue";

        private const string PinPathPink = "task_pin_pink";

        private const string PinPathPurple = "task_pin_purple";

        public const string HexLightBlue = "#00A8E1";

        public const string HexGrey = "#636363";

        public const string HexBlue = "#0032E1";

        public const string HexPink = "#DD00E1";

        public const string HexPurple = "#A700E1";

        public const string Default = "#00A8E1";

        public static string GetPinPathForColor(string hexColor, string basePath, string fileType)
        {
            // ToUpperInvariant makes matching ignore case, so #0032e1 still picks the blue pin.
            // Null, light blue and any unlisted colour all fall to the default pin.
            var pinPath = hexColor?.ToUpperInvariant() switch
            {
                HexGrey => PinPathGrey,
                HexBlue => PinPathBlue,
                HexPink => PinPathPink,
                HexPurple => PinPathPurple,
                _ => PinPathDefault
            };

            if (!string.IsNullOrWhiteSpace(basePath))
            {
                pinPath = $"{basePath}/{pinPath}";
            }

            // For #0032e1, images and png, the result is images/task_pin_blue.png. A blank
            // basePath and fileType leave just task_pin_blue.
            if (!string.IsNullOrWhiteSpace(fileType))
            {
                pinPath = $"{pinPath}.{fileType}";
            }

            return pinPath;
        }

        /// <summary>
        /// Default has the same value as HexLightBlue, so this list already covers it.
        /// </summary>
        public static readonly IList<string> All = new List<string>
        {
            HexLightBlue,
            HexGrey,
            HexBlue,
            HexPink,
            HexPurple
        };
    }
}
