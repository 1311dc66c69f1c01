/*
 * Immutable wrapper for a refresh token, which can be set only through the constructor.
 */
namespace Portable.Dtos.Authentication
{
    public class RefreshTokenRequest
    {
        public string RefreshToken { get; }

        public RefreshTokenRequest(string refreshToken)
        {
            RefreshToken = refreshToken;
        }
    }
}
