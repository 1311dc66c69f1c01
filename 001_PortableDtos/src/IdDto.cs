/*
 * Wraps a single long id for calls that need nothing else.
 */
namespace Portable.Dtos
{
    public class IdDto
    {
        public long Id { get; set; }
    }
}
