namespace SELRANO.SDK.Clients
{
    /// <summary>
    /// Where and as whom the clients sign in: the authority's discovery document gives the token
    /// endpoint, and the client credentials (with an optional scope) are exchanged there for a token.
    /// </summary>
    public class SELRANOClientAuthenticationOptions
    {
        public SELRANOClientAuthenticationOptions(string authority, string clientId, string clientSecret, string scope = null)
        {
            Authority = authority;
            ClientId = clientId;
            ClientSecret = clientSecret;
            Scope = scope;
        }

        public string Authority { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string Scope { get; set; }
        public string AccessToken { get; set; }
    }
}
