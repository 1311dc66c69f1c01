/*
 * Holds file bytes with a MIME type, a file name and a group name, and can return the bytes as
 * Base64 text.
 */
using System;
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos
{
    public class FileDto
    {
        public byte[] Bytes { get; set; }

        public ReportMimeType MimeType { get; set; }

        public string FileName { get; set; }

        public string GroupName { get; set; }

        public string GetBase64EncodedFileContent()
        {
            return Convert.ToBase64String(Bytes);
        }
    }
}
