/*
 * Names what to do with an image; None is zero, so it is the default.
 */
namespace Portable.Dtos.Enums
{
    public enum ImageProcessingAction
    {
        None,
        Update,
        Delete
    }
}
