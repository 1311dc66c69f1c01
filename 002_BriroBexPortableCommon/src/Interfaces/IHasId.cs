/*
 * Exposes only a getter for a 64-bit Id, so implementers decide how it is set.
 */
namespace BriroBex.Portable.Common.Interfaces
{
    public interface IHasId
    {
        long Id { get; }
    }
}
