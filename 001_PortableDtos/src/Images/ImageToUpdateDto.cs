/*
 * Changes only the display order of an existing image, addressed by id.
 */
namespace Portable.Dtos.Images
{
   public class ImageToUpdateDto
   {
      public long Id { get; set; }
      public int Sequence { get; set; }
   }
}
