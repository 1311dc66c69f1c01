/*
 * File kinds the code recognizes. Each kind declares its extensions through attributes, and some
 * also declare leading byte signatures. A second enum sorts every kind into a group, and each of
 * the 32 FileType members appears in exactly one FileTypeGroup list, so a new kind must also be
 * added to a group to be grouped.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums;

/// <summary>
/// Jpeg is set to 0 and is the only member with more than one FileSignature; it carries five, and
/// one of them holds -1 entries among its bytes.
/// </summary>
public enum FileType
{

	//Images
	[FileExtension("jpg", "jpeg")]
	[FileSignature(0xFF, 0xD8, 0xFF, 0xDB)]
	[FileSignature(0xFF, 0xD8, 0xFF, 0xE0, 0x00, 0x10, 0x4A, 0x46, 0x49, 0x46, 0x00, 0x01)]
	[FileSignature(0xFF, 0xD8, 0xFF, 0xEE)]
	[FileSignature(0xFF, 0xD8, 0xFF, 0xE0)]
	[FileSignature(0xFF, 0xD8, 0xFF, 0xE1, -1, -1, 0x45, 0x78, 0x69, 0x66, 0x00, 0x00)]
	Jpeg = 0,
	[FileExtension("png")]
	[FileSignature(0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A)]
	Png,
	/// <summary>
	/// Gif and every member below it, except Pdf, declare extensions only, with no signature.
	/// </summary>
	[FileExtension("gif")]
	Gif,
	[FileExtension("svg")]
	Svg,
	[FileExtension("tiff", "tif")]
	Tiff,
	[FileExtension("bmp")]
	Bmp,
	[FileExtension("jfif")]
	Jfif,
	[FileExtension("webp")]
	Webp,
	
	// Spreadsheets
	[FileExtension("csv")]
	Csv,
	[FileExtension("xlsx", "xls", "xlsm")]
	Excel,
	
	// Documents
	[FileExtension("doc", "docx")]
	MsWord,
	[FileExtension("pdf")]
	[FileSignature(0x25, 0x50, 0x44, 0x46, 0x2D)]
	Pdf,
	[FileExtension("xps")]
	Xps,
	[FileExtension("rtf")]
	Rtf,
	[FileExtension("txt")]
	Txt,
	
	//Video
	[FileExtension("mov")]
	Mov,
	[FileExtension("mp4")]
	Mp4,
	[FileExtension("wmv")]
	Wmv,
	[FileExtension("avi")]
	Avi,
	[FileExtension("mkv")]
	Mkv,
	[FileExtension("webm")]
	Webm,
	[FileExtension("mpg")]
	Mpg,
	
	// Presentation
	[FileExtension("ppt", "pptx")]
	PowerPoint,
	
	// Audio
	[FileExtension("mp3")]
	Mp3,
	[FileExtension("wav")]
	Wav,
	[FileExtension("ogg")]
	Ogg,
	[FileExtension("pcm")]
	Pcm,
	[FileExtension("flac")]
	Flac,
	[FileExtension("aac")]
	Aac,

	// Archive
	[FileExtension("zip")]
	Zip,
	/// <summary>
	/// The leading underscore is needed because a C# identifier cannot start with a digit; the
	/// extension string stays plain 7z.
	/// </summary>
	[FileExtension("7z")]
	_7z,
	[FileExtension("rar")]
	Rar
}

/// <summary>
/// Groups listed in the same order as the commented sections of FileType, each naming its members
/// through an attribute.
/// </summary>
public enum FileTypeGroup
{
	/// <summary>
	/// The attribute is qualified with its Attributes namespace because, inside this namespace, the
	/// bare name FileTypeGroup resolves to this enum.
	/// </summary>
	[Attributes.FileTypeGroup(FileType.Jpeg, FileType.Png, FileType.Gif, FileType.Svg, FileType.Tiff, FileType.Bmp, FileType.Jfif, FileType.Webp)]
	Images,
	[Attributes.FileTypeGroup(FileType.Csv, FileType.Excel)]
	Spreadsheets,
	[Attributes.FileTypeGroup(FileType.MsWord, FileType.Pdf, FileType.Xps, FileType.Rtf, FileType.Txt)]
	Documents,
	[Attributes.FileTypeGroup(FileType.Mov, FileType.Mp4, FileType.Wmv, FileType.Avi, FileType.Mkv, FileType.Webm, FileType.Mpg)]
	Video,
	[Attributes.FileTypeGroup(FileType.PowerPoint)]
	Presentation,
	[Attributes.FileTypeGroup(FileType.Mp3, FileType.Wav, FileType.Ogg, FileType.Pcm, FileType.Flac, FileType.Aac)]
	Audio,
	[Attributes.FileTypeGroup(FileType.Zip, FileType._7z, FileType.Rar)]
	Archive
}
