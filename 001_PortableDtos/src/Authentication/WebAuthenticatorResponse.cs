namespace Portable.Dtos.Authentication
{
    /// <summary>
    /// Result of a browser-based sign-in; the token fields are filled from the identity provider.
    /// </summary>
    public class WebAuthenticatorResponse
    {
        public bool Success { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string ProtectedData { get; set; }

        // Addition fields from KeyCloak:
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        /// <summary>
        /// Lifetime of the access token; null when no token was returned.
        /// </summary>
        public long? ExpiresIn { get; set; }

        // Error will be set if Success is false
        public string Error { get; set; }
    }
}
