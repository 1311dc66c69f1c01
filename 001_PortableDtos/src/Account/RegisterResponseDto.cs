/*
 * Registration result shaped as an ILoginResponseDto, holding a success flag, a nullable user id
 * and the issued tokens.
 */
using Portable.Dtos.Authentication;
using Portable.Dtos.Logon;

namespace Portable.Dtos.Account
{
    public class RegisterResponseDto : ILoginResponseDto
    {
        public bool LoginSucceeded { get; set; }

        public long? UserId { get; set; }

        public AuthTokensResponse Tokens { get; set; }        
    }
}
