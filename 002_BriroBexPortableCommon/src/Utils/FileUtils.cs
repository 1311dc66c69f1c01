using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeTypes;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Extensions;

namespace BriroBex.Portable.Common.Utils
{
    public static class FileUtils
    {
        /// <summary>
        /// Generates an unique file name
        /// </summary>
        /// <param name="prefix">A file prefix</param>
        /// <param name="extension">A file extension, must begin with a .</param>
        /// <returns>Unique file name with a prefix and a file extension</returns>
        public static string GenerateUniqueFileName(string prefix, string extension)
        {
            // The GUID keeps names distinct when two calls share the same millisecond stamp.
            return $"{prefix}-{DateTimeUtils.GetUtcTimeStamp()}-{Guid.NewGuid()}{extension}";
        }

        /// <summary>
        /// Resolves MIME type from a specified file path
        /// </summary>
        /// <param name="filePath">The path to the file</param>
        public static string GetMimeTypeFromPath(string filePath)
        {
            return MimeTypeMap.GetMimeType(Path.GetExtension(filePath));
        }

        /// <summary>
        /// Tries to extract the file type based on a file signature
        /// </summary>
        /// <param name="content">The contents of the file</param>
        /// <param name="result">The file type, if any</param>
        /// <returns>
        /// True if a file type has been identified,
        /// false otherwise
        /// </returns>
        public static bool TryGetFileTypeByContent(byte[] content, out FileType? result)
        {
            // Types are tried in enum declaration order and the first matching signature wins, so
            // overlapping signatures depend on that order.
            foreach (FileType type in Enum.GetValues(typeof(FileType)))
            {
                foreach (var signature in type.GetSignatures())
                {
                    // Content shorter than a signature cannot match. This also stops Zip from
                    // ending early and passing on a partial comparison.
                    if (content.Length < signature.Length)
                    {
                        continue;
                    }

                    // A signature value of -1 is a wildcard that matches any byte at that offset.
                    var match = signature.Zip(content, (sigValue, contentValue) => sigValue switch
                    {
                        -1 => true,
                        _ => sigValue == contentValue
                    }).All(x => x);

                    if (match)
                    {
                        result = type;
                        return true;
                    }
                }
            }

            result = null;
            return false;
        }

        /// <summary>
        /// Gets all extensions from the specified file types
        /// </summary>
        /// <param name="fileTypes">Any file types</param>
        /// <param name="includeDot">Whether to include a dot in extension values</param>
        /// <returns>
        /// A distinct list of extensions
        /// </returns>
        public static IEnumerable<string> GetFileExtensions(
            IEnumerable<FileType> fileTypes, bool includeDot = true)
        {
            var types = new HashSet<FileType>(fileTypes);
            return types.SelectMany(t => t.GetExtensions(includeDot));
        }

        /// <summary>
        /// Validates the file contents and tries to match them with supported file types
        /// </summary>
        /// <param name="content">Content of the file</param>
        /// <param name="filename">Name of the file</param>
        /// <param name="validFileTypes">Collection of valid file types to be validated against</param>
        /// <returns>
        /// True if the file type has been identified and is valid,
        /// false otherwise
        /// </returns>
        public static bool IsValidFile(byte[] content, string filename, IEnumerable<FileType> validFileTypes)
        {
            // A file passes only if its content signature is recognised, the type is allowed, and
            // the file name's extension belongs to that same type. A renamed file fails.
            if (!TryGetFileTypeByContent(content, out var result))
            {
                return false;
            }

            if (!validFileTypes.Contains(result!.Value))
            {
                return false;
            }

            // Both sides are compared lowercase, so ".PDF" and ".pdf" match.
            var extension = Path.GetExtension(filename).ToLowerInvariant();
            return result.Value.GetExtensions().Select(ext => ext.ToLowerInvariant()).Contains(extension);
        }

        /// <summary>
        /// Determines whether the specified path belongs to the specified file type
        /// </summary>
        public static bool IsFileType(string path, params FileType[] fileTypes)
        {
            var extension = Path.GetExtension(path).ToLowerInvariant();
            return GetFileExtensions(fileTypes).Contains(extension);
        }

        /// <summary>
        /// Sanitises a file extension of dots
        /// </summary>
        /// <param name="path">Path to take an extension from</param>
        /// <param name="includeDot">Whether the dot prefix should be included</param>
        public static string GetFileExtensionFromPath(string path, bool includeDot = false)
        {
            var extension = Path.GetExtension(path).ToLowerInvariant();
            // For example, "a/b.tar.GZ" gives "gz", or ".gz" with includeDot. A path with no
            // extension gives "".
            return !includeDot ? extension.Trim('.') : extension;
        }

        /// <summary>
        /// Units are binary, and each suffix is 1024 times the last. The shift removes all but the
        /// last ten bits of the scale. The final division by 1024 supplies the rest and keeps a
        /// fraction.
        /// </summary>
        public static string BytesToString(long value)
        {
            string suffix;
            double readable;
            var absolute = Math.Abs(value);
            switch (absolute)
            {
                // Exabyte
                case >= 0x1000000000000000:
                    suffix = "EB";
                    readable = (value >> 50);
                    break;
                // Petabyte
                case >= 0x4000000000000:
                    suffix = "PB";
                    readable = value >> 40;
                    break;
                // Terabyte
                case >= 0x10000000000:
                    suffix = "TB";
                    readable = value >> 30;
                    break;
                // Gigabyte
                case >= 0x40000000:
                    suffix = "GB";
                    readable = value >> 20;
                    break;
                // Megabyte
                case >= 0x100000:
                    suffix = "MB";
                    readable = value >> 10;
                    break;
                // Kilobyte
                case >= 0x400:
                    suffix = "KB";
                    readable = value;
                    break;
                default:
                    // Values under 1024 bytes are shown whole; for example, 512 gives "512 B".
                    return value.ToString("0 B");
            }

            // For example, 1536 is KB: 1536 / 1024 gives "1.5 KB". 3145728 is MB: 3145728 >> 10 =
            // 3072, and 3072 / 1024 gives "3 MB". Negative values keep their sign through the
            // shift.
            var result = readable / 1024;
            return result.ToString("0.# ") + suffix;
        }
    }
}
