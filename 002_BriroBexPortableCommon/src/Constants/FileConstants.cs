using System.Collections.Generic;

namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    ///  Constant values for Files messages.
    /// </summary>
    /// <remarks>
    ///  Date: 21 Aug. 2020
    ///  Version 2.4.1
    ///  OI-3043: In the file constants give images a max allowable size
    /// </remarks>
    public static class FileConstants
    {
        /// <summary>
        /// Binary units, so Mb is 1024 * 1024 = 1,048,576 bytes.
        /// </summary>
        public const int Kb = 1024;

        public const int Mb = Kb * 1024;

        // max file upload size in bytes is 20MB
        public const long MaxFileSize = 20971520;
        /// <summary>
        /// Must match MaxFileSize: 20 * 1,048,576 = 20,971,520 bytes.
        /// </summary>
        public const int MaxFileSizeMb = 20;
        /// <summary>
        /// Built once from MaxFileSizeMb, giving "20MB".
        /// </summary>
        public static readonly string MaxFileSizeMbText = $"{MaxFileSizeMb}MB";

        // max filesize for an optimized image in bytes
        public const long OptimizedImageSize = 5242880;

        // max dimensions of an image on the mobile app
        public const long MobileMaxImageHeightOrWidthPixels = 2048;

        /// <summary>
        /// Upper case and with a leading dot, so a comparison must ignore case.
        /// </summary>
        public static readonly List<string> ImageExtensions = new List<string>
        {
            ".JPG", ".JPEG", ".JPE", ".BMP", ".GIF", ".PNG"
        };
    }
}
