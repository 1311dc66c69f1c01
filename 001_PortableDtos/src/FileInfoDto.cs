namespace Portable.Dtos
{
    /// <summary>
    /// A stored file; Path is the part that follows "files/" in its route.
    /// </summary>
    public class FileInfoDto
    {
        public long Id { get; set; }

        public string FileName { get; set; }

        public string Path { get; set; }
    }
}
