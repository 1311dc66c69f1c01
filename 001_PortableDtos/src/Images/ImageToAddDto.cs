/*
 * Carries new image bytes with their display order.
 */
namespace Portable.Dtos.Images
{
   public class ImageToAddDto
   {
      public byte[] Image { get; set; }
      public int Sequence { get; set; }
   }
}
