/*
 * Carries a property's id, name and address as plain values.
 */
namespace Portable.Dtos.Account
{
    public class UnclaimedUserPropertyDto
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }
    }
}
