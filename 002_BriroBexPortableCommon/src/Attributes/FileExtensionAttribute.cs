/*
 * Attribute carrying the file extensions passed to its constructor, exposed through a getter-only
 * property.
 */
using System;

namespace BriroBex.Portable.Common.Attributes
{
    public class FileExtensionAttribute : Attribute
    {
        public FileExtensionAttribute(params string[] extensions)
        {
            Extensions = extensions;
        }

        public string[] Extensions { get; }
    }
}
