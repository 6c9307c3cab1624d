/*
 * Checks that TokenService.IsExpired goes by a JWT's exp claim, using tokens that expired a minute
 * ago or expire in five minutes. It also checks that GetAccessToken returns an unexpired
 * AccessToken set in the options without signing in.
 */
using System.IdentityModel.Tokens.Jwt;
using SELRANO.SDK.Clients;
using Xunit;

namespace SELRANO.Foundation.Tests;

public class TokenServiceTests
{
    /// <summary>
    /// An unsigned token with only an exp claim, offset from now by the given span; a negative span
    /// gives a token that has already expired.
    /// </summary>
    private static string Jwt(TimeSpan expiresIn) =>
        new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(expires: DateTime.UtcNow + expiresIn));

    [Fact]
    public void Token_is_expired_once_its_exp_has_passed()
    {
        Assert.True(TokenService.IsExpired(Jwt(TimeSpan.FromMinutes(-1))));
        Assert.False(TokenService.IsExpired(Jwt(TimeSpan.FromMinutes(5))));
    }

    [Fact]
    public async Task Configured_unexpired_token_is_used_without_signing_in()
    {
        var token = Jwt(TimeSpan.FromMinutes(5));
        var options = new SELRANOClientAuthenticationOptions("http://127.0.0.1:1", "id", "secret") { AccessToken = token };

        // No HttpClient: any sign-in attempt would fail.
        Assert.Equal(token, await new TokenService(options).GetAccessToken(null, CancellationToken.None));
    }
}
