/*
 * Tests AssetsClient against an in-process HttpMessageHandler that answers the discovery document,
 * key set and token requests with fixed JSON, and every other path with the status and body the
 * test gives. The client gets its token through that handler before the API call. The handler
 * keeps the last API request so the tests can check its URL, bearer header and api-version header.
 * One test checks that a plant list is read from the answer. The other checks that a 400 answer in
 * problem-details shape is thrown as a SELRANOException<ProblemDetails> that carries its message
 * member.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Text;
using SELRANO.Assets.Clients.v1_4;
using SELRANO.SDK.Clients;
using Xunit;

namespace SELRANO.Clients.Tests;

public class AssetsClientTests
{
    // Stands in for the sign-in service (discovery document, key set, token endpoint) and for the
    // Assets API, whose answer the test gives; keeps the last API request.
    private class FakeServer : HttpMessageHandler
    {
        private readonly HttpStatusCode _status;
        private readonly string _answer;
        /// <summary>
        /// An unsigned token whose exp is five minutes ahead; the token endpoint hands it out, and
        /// the first test expects exactly this string in the Authorization header.
        /// </summary>
        public readonly string Token = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(expires: DateTime.UtcNow.AddMinutes(5)));
        public HttpRequestMessage ApiRequest;

        public FakeServer(HttpStatusCode status, string answer) { _status = status; _answer = answer; }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Chosen by path alone, so any host or query works; the key set is empty, and only
            // paths outside the three sign-in ones get the status and answer the test set.
            var (status, json) = request.RequestUri.AbsolutePath switch
            {
                "/.well-known/openid-configuration" => (HttpStatusCode.OK, """{"issuer":"http://127.0.0.1","token_endpoint":"http://127.0.0.1/connect/token","jwks_uri":"http://127.0.0.1/.well-known/jwks"}"""),
                "/.well-known/jwks" => (HttpStatusCode.OK, """{"keys":[]}"""),
                "/connect/token" => (HttpStatusCode.OK, $$"""{"access_token":"{{Token}}","token_type":"Bearer","expires_in":300}"""),
                _ => (_status, _answer)
            };
            // Sign-in requests are not kept, so ApiRequest is the Assets call even if the client
            // asks for a token again later.
            if (!request.RequestUri.AbsolutePath.StartsWith("/connect/") && !request.RequestUri.AbsolutePath.StartsWith("/.well-known/"))
                ApiRequest = request;
            return Task.FromResult(new HttpResponseMessage(status) { Content = new StringContent(json, Encoding.UTF8, "application/json") });
        }
    }

    /// <summary>
    /// The base URL carries the /assets prefix, while the authority is the root where the handler
    /// serves discovery and token.
    /// </summary>
    private static AssetsClient Client(FakeServer server) =>
        new(new HttpClient(server), "http://127.0.0.1/assets", new SELRANOClientAuthenticationOptions("http://127.0.0.1", "cli", "secret"));

    [Fact]
    public async Task List_call_sends_route_query_bearer_and_version_and_reads_the_answer()
    {
        var server = new FakeServer(HttpStatusCode.OK,
            """[{"name":"Plant 1","projectCode":"P1","type":"windOffShore","objectOwner":{"id":"4f4b2a5e-0000-0000-0000-000000000001"},"address":{"city":"Bremen"}}]""");

        var plants = await Client(server).PlantsGetAsync(skip: 0, take: 1000);

        // The route name is appended to the base URL, and skip and take go into the query string.
        Assert.Equal("http://127.0.0.1/assets/Plants?skip=0&take=1000", server.ApiRequest.RequestUri.ToString());
        Assert.Equal($"Bearer {server.Token}", server.ApiRequest.Headers.Authorization.ToString());
        Assert.Equal("1.4", Assert.Single(server.ApiRequest.Headers.GetValues("api-version")));
        var plant = Assert.Single(plants);
        // The JSON value "windOffShore" is read as PlantType.WindOffShore, and the nested address
        // object is read as well.
        Assert.Equal(("Plant 1", PlantType.WindOffShore, "Bremen"), (plant.Name, plant.Type, plant.Address.City));
    }

    [Fact]
    public async Task Bad_request_becomes_problem_details_exception_with_its_message()
    {
        var server = new FakeServer(HttpStatusCode.BadRequest, """{"title":"Bad Request","status":400,"message":"Name is taken"}""");

        var e = await Assert.ThrowsAsync<SELRANOException<ProblemDetails>>(() => Client(server).OrganizationsPostAsync(new Organization { Name = "Org" }));

        Assert.Equal(400, e.StatusCode);
        // message is not a ProblemDetails property, so it ends up in AdditionalProperties.
        Assert.Equal("Name is taken", e.Result.AdditionalProperties["message"].ToString());
    }
}
