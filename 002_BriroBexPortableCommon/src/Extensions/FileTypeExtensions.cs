/*
 * Reads metadata that attributes attach to FileType and FileTypeGroup values: a file type's byte
 * signatures and extensions, and the file types in a group. Signatures and extensions are gathered
 * from every matching attribute on the value.
 */
using BriroBex.Portable.Common.Attributes;
using BriroBex.Portable.Common.EnumExtensions;
using BriroBex.Portable.Common.Enums;

namespace BriroBex.Portable.Common.Extensions;

public static class FileTypeExtensions
{
    public static IEnumerable<int[]> GetSignatures(this FileType fileType)
    {
        return fileType.GetAttributesOrEmpty<FileSignatureAttribute>().Select(a => a.Signature);
    }

    public static IEnumerable<string> GetExtensions(this FileType fileType, bool includeDot = true)
    {
        // Extensions from all attributes are flattened into one sequence; with includeDot, "pdf"
        // becomes ".pdf".
        return fileType.GetAttributesOrEmpty<FileExtensionAttribute>()
            .SelectMany(a => a.Extensions)
            .Select(extension => includeDot ? $".{extension}" : extension);
    }

    public static IEnumerable<FileType> GetFileTypes(this FileTypeGroup fileTypeGroup)
    {
        // A group without the attribute gives an empty sequence rather than null.
        return fileTypeGroup.GetAttributeOrNull<FileTypeGroupAttribute>()?.FileTypes ?? Enumerable.Empty<FileType>();
    }
}
