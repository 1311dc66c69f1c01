/*
 * Carries a single approval flag, which is false unless set.
 */
namespace Portable.Dtos.Monitor
{
    public class OptDto
    {
        public bool Approved { get; set; }
    }
}
