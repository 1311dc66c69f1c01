namespace Portable.Dtos.Authentication
{
    /// <summary>
    /// Tokens passed on to be exchanged for a sign-in with the identity provider.
    /// </summary>
    public class TokenExchangeRequest
    {
        //The idToken Request Param as provided by the BriroBex (Identity API which may in-turn relay to the KeyCloak API)
        public string IdToken { get; set; }

        //The AuthorizationCode response provided by BriroBex (Identity API which may in-turn relay to the KeyCloak API)
        public string AuthorizationCode { get; set; }

        public string Name { get; set; }

        public string ForwardExchangePath { get; set; }
    }
}
