/*
 * Attribute listing the FileType values passed to its constructor, exposed through a getter-only
 * property.
 */
using BriroBex.Portable.Common.Enums;
using System;

namespace BriroBex.Portable.Common.Attributes
{
    public class FileTypeGroupAttribute : Attribute
    {
        public FileTypeGroupAttribute(params FileType[] fileTypes)
        {
            FileTypes = fileTypes;
        }

        public FileType[] FileTypes { get; }
    }
}
