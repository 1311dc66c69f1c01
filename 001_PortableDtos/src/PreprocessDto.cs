/*
 * New file bytes with a name and a public flag, sent for preprocessing.
 */
namespace Portable.Dtos
{
    public class PreprocessDto
    {
        public byte[] NewFileData { get; set; }

        public string Name { get; set; }

        public bool IsPublic { get; set; }
    }
}
