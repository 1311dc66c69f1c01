/*
 * Holds an access token, a refresh token and their lifetime; TokenType is fixed to Bearer.
 */
namespace Portable.Dtos.Authentication
{
    public class AuthTokensResponse
    {
        private const int TokenExpiryToleranceSeconds = 60;
        
        public string AccessToken { get; set; }

        public long ExpiresIn { get; set; }

        public string RefreshToken { get; set; }

        /// <summary>
        /// Subtracts 60 seconds, so 3600 becomes 3540; an ExpiresIn below 60 gives a negative
        /// result.
        /// </summary>
        public long ExpiresInWithTolerance() => ExpiresIn - TokenExpiryToleranceSeconds;            

        // Always 'Bearer':
        public string TokenType { get; } = "Bearer";
    }
}
