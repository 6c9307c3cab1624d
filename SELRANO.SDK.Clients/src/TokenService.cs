using System;
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using IdentityModel.Client;

namespace SELRANO.SDK.Clients
{
    public class TokenService
    {
        private readonly SELRANOClientAuthenticationOptions _config;
        public string DefaultToken { get; private set; }

        public TokenService(SELRANOClientAuthenticationOptions config)
        {
            _config = config;
        }

        public async Task<string> GetAccessToken(HttpClient httpClient, CancellationToken cancellationToken)
        {
            string accessToken;
            // A configured AccessToken takes precedence; otherwise one generated token is cached
            // in DefaultToken and reused across calls.
            if (string.IsNullOrEmpty(_config.AccessToken))
            {
                DefaultToken = string.IsNullOrEmpty(DefaultToken) ? await GenerateToken(httpClient, cancellationToken) : DefaultToken;
                accessToken = DefaultToken;
            }
            else
            {
                accessToken = _config.AccessToken;
            }

            // Even a configured token is checked, and once expired it is replaced by a generated
            // one stored in DefaultToken.
            if (IsExpired(accessToken))
            {
                DefaultToken = await GenerateToken(httpClient, cancellationToken);
                accessToken = DefaultToken;
            }

            return accessToken;
        }

        public static bool IsExpired(string token)
        {
            var jwt = DecodeToken(token);
            // Requires an "exp" claim; a token without it throws here.
            var expiration = DateTimeOffset.FromUnixTimeSeconds((long)jwt.Payload["exp"]);
            var secondsRemaining = (expiration - DateTimeOffset.UtcNow).TotalSeconds;
            // A token counts as expired only at or after its exact expiry, with no early-renewal
            // margin.
            return secondsRemaining <= 0;
        }

        public static JwtSecurityToken DecodeToken(string token)
        {
            // Reads the token without validating its signature; a non-JWT string gives null.
            return new JwtSecurityTokenHandler().ReadToken(token) as JwtSecurityToken;
        }

        public async Task<string> GenerateToken(HttpClient httpClient, CancellationToken cancellationToken)
        {
            var disco = await httpClient.GetDiscoveryDocumentAsync(new DiscoveryDocumentRequest
            {
                Address = this._config.Authority,
                Policy =
                {
                    ValidateIssuerName = false
                }
            });

            var tokenResponse = await httpClient.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest
            {
                Address = disco.TokenEndpoint,
                ClientId = _config.ClientId,
                ClientSecret = _config.ClientSecret,
                Scope = _config.Scope
            }, cancellationToken);

            if (tokenResponse.IsError)
            {
                // Any token-endpoint failure surfaces as a bare exception with no message.
                throw new Exception();
            }

            return tokenResponse.AccessToken;
        }
    }
}
