namespace Portable.Dtos.Companies
{
    /// <summary>
    /// Result of resending a membership invite by SMS.
    /// </summary>
    public class ResendInviteForMembershipResponseDto
    {
        /// <summary>
        /// Did we send the invite code?
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// Did it fail due to hitting our SMS limit?
        /// </summary>
        public bool WithinSmsLimit { get; set; }
    }
}
