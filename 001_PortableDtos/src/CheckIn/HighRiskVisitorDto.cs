/*
 * A visitor with a name, phone number, job and a flag for whether they are the requesting user.
 */
namespace Portable.Dtos.CheckIn
{
    public class HighRiskVisitorDto
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public JobDto Job { get; set; }
        public bool IsRequestingUser { get; set; }
    }
}
