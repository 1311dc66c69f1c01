namespace Portable.Dtos.Authentication
{
    /// <summary>
    /// Sends the protected data back after an SSO sign-in so the server can confirm the sign-in.
    /// </summary>
    public class SsoLoginAfterRegisterRequest
    {
        /// <summary>
        /// We pass back the protected data to the server as this is the only way to ensure that the AUTH request was actually performed correctly
        /// </summary>
        public string ProtectedData { get; set; }

    }
}
