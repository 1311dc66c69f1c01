namespace Portable.Dtos.Account.Identity
{
    /// <summary>
    /// This is an alternative to Account::ResetPasswordDto and is the new input which wraps the older format.
    /// </summary>
    public class ResetPasswordDto
    {
        /// <summary>
        /// Newer reset-password input using a reset code instead of a token and confirmation.
        /// </summary>
        public string Email { get; set; }
        public string NewPassword { get; set; }
        public string ResetCode { get; set; }
    }
}
