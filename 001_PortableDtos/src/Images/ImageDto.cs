/*
 * Identifies a stored image by id and Uri, with its display order.
 */
namespace Portable.Dtos.Images
{
    public class ImageDto
    {
        public long Id { get; set; }

        public string Uri { get; set; }

        public int Sequence { get; set; }
    }
}
