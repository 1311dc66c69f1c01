namespace Portable.Dtos
{
    /// <summary>
    /// New file sent as raw bytes with its name.
    /// </summary>
    public class FileUploadDto
    {
        public string FileName { get; set; }

        public byte[] Bytes { get; set; }
    }
}
