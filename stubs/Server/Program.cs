// Stand-in for the services the program talks to, which are not available here: the sign-in
// service (OIDC discovery and OAuth2 client credentials, at the root, which is the Authority),
// the Identity API (/Teams, /Users, also at the root) and the REST APIs Assets, Designations,
// Process, Files, DataProcessing and Signals, each under its own path prefix. None of them is
// rebuilt here: this is a small in-memory stand-in that serves only the routes the commands call,
// from a store seeded with the reference data no command creates (--seed file.json).
//
// Each API's routes live in their own file (FilesRoutes.cs, ProcessRoutes.cs, ...), as the body of
// that API's partial Map method declared below; a method without a body is simply not called.
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.IdentityModel.Tokens;

namespace Server
{
    public static partial class Program
    {
        static readonly string[] ProtectedPrefixes = { "/assets", "/designations", "/process", "/files", "/dataprocessing", "/signals", "/Teams", "/Users" };

        public static void Main(string[] args) => Build(args).Run();

        /// <summary>
        /// Builds the app from the command line (--urls, --seed); tests start it with StartAsync and
        /// reach its store through app.Services.GetRequiredService&lt;Store&gt;().
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var store = new Store();
            if (builder.Configuration["seed"] is { } seed)
                store.Load(seed);
            builder.Services.AddSingleton(store);
            var app = builder.Build();

            var signingKey = new RsaSecurityKey(RSA.Create(2048)) { KeyId = Guid.NewGuid().ToString("N") };
            var tokenHandler = new JwtSecurityTokenHandler();
            var validation = new TokenValidationParameters { IssuerSigningKey = signingKey, ValidateIssuer = false, ValidateAudience = false, ClockSkew = TimeSpan.Zero };

            // API calls need a bearer token this server issued and that has not expired.
            app.Use(async (context, next) =>
            {
                if (ProtectedPrefixes.Any(p => context.Request.Path.StartsWithSegments(p)) && !IsIssued(context.Request.Headers.Authorization))
                {
                    await Problem(401, "A bearer token issued by this server is required.").ExecuteAsync(context);
                    return;
                }
                await next();
            });

            bool IsIssued(string authorization)
            {
                if (authorization == null || !authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
                    return false;
                try
                {
                    tokenHandler.ValidateToken(authorization.Substring(7).Trim(), validation, out _);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            // Sign-in: discovery document, key set and client-credentials token endpoint.
            app.MapGet("/.well-known/openid-configuration", (HttpRequest request) => Results.Json(new
            {
                issuer = Root(request),
                jwks_uri = Root(request) + "/.well-known/openid-configuration/jwks",
                token_endpoint = Root(request) + "/connect/token",
                grant_types_supported = new[] { "client_credentials" }
            }));

            var jwk = JsonWebKeyConverter.ConvertFromRSASecurityKey(signingKey);
            app.MapGet("/.well-known/openid-configuration/jwks", () => Results.Json(new
            {
                keys = new[] { new { kty = "RSA", use = "sig", alg = "RS256", kid = jwk.Kid, n = jwk.N, e = jwk.E } }
            }));

            // Any client id and secret are accepted (no identity store), but both must be given,
            // in a Basic header or as form fields.
            app.MapPost("/connect/token", async (HttpRequest request) =>
            {
                var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
                string clientId = form?["client_id"], clientSecret = form?["client_secret"];
                string authorization = request.Headers.Authorization;
                if (authorization != null && authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                {
                    var pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(':', 2);
                    clientId = WebUtility.UrlDecode(pair[0]);
                    clientSecret = pair.Length > 1 ? WebUtility.UrlDecode(pair[1]) : null;
                }
                if ((string)form?["grant_type"] != "client_credentials")
                    return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
                if (string.IsNullOrEmpty(clientId) || string.IsNullOrEmpty(clientSecret))
                    return Results.Json(new { error = "invalid_client" }, statusCode: 401);

                var now = DateTime.UtcNow;
                var token = tokenHandler.CreateEncodedJwt(Root(request), null, new ClaimsIdentity(new[] { new Claim("client_id", clientId) }),
                    now, now.AddHours(1), now, new SigningCredentials(signingKey, SecurityAlgorithms.RsaSha256));
                return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600 });
            });

            // Identity API, at the root.
            app.MapGet("/Teams", (int? skip, int? take) => Results.Ok(store.List("teams", skip, take)));
            app.MapGet("/Users", (int? skip, int? take) => Results.Ok(store.List("users", skip, take)));

            MapAssets(app.MapGroup("/assets"), store);
            MapDesignations(app.MapGroup("/designations"), store);
            MapProcess(app.MapGroup("/process"), store);
            MapFiles(app.MapGroup("/files"), store);
            MapDataProcessing(app.MapGroup("/dataprocessing"), store);
            MapSignals(app.MapGroup("/signals"), store);
            return app;
        }

        static partial void MapAssets(RouteGroupBuilder assets, Store store);
        static partial void MapDesignations(RouteGroupBuilder designations, Store store);
        static partial void MapProcess(RouteGroupBuilder process, Store store);
        static partial void MapFiles(RouteGroupBuilder files, Store store);
        static partial void MapDataProcessing(RouteGroupBuilder dataProcessing, Store store);
        static partial void MapSignals(RouteGroupBuilder signals, Store store);

        static string Root(HttpRequest request) => $"{request.Scheme}://{request.Host}{request.PathBase}";

        /// <summary>
        /// An error answer in problem-details shape, with the `message` member the program reads.
        /// </summary>
        public static IResult Problem(int status, string message)
            => Results.Json(new { title = ReasonPhrases.GetReasonPhrase(status), status, message }, statusCode: status, contentType: "application/problem+json");

        public static IResult NotFound(string collection, object id) => Problem(404, $"No record with id {id} in {collection}.");

        /// <summary>
        /// The JSON body of a request, whatever its JSON content type (the clients send application/json-patch+json).
        /// </summary>
        public static async Task<JsonObject> ReadJsonAsync(HttpRequest request) => (await JsonNode.ParseAsync(request.Body))?.AsObject();

        /// <summary>
        /// skip/take paging; everything when both are absent.
        /// </summary>
        public static IEnumerable<T> Page<T>(this IEnumerable<T> items, int? skip, int? take) => items.Skip(skip ?? 0).Take(take ?? int.MaxValue);

        /// <summary>
        /// Maps the usual four routes of one store collection: GET route (list, skip/take), GET route/{id},
        /// POST route (create, 200 with the stored record) and PUT route (update by the body's id, 404 when absent).
        /// </summary>
        public static RouteGroupBuilder MapCollection(this RouteGroupBuilder group, string route, Store store, string collection)
        {
            group.MapGet(route, (int? skip, int? take) => Results.Ok(store.List(collection, skip, take)));
            group.MapGet(route + "/{id:guid}", (Guid id) => store.Get(collection, id) is { } record ? Results.Ok(record) : NotFound(collection, id));
            group.MapPost(route, async (HttpRequest request) => Results.Ok(store.Create(collection, await ReadJsonAsync(request))));
            group.MapPut(route, async (HttpRequest request) =>
            {
                var body = await ReadJsonAsync(request);
                return store.Update(collection, body) is { } record ? Results.Ok(record) : NotFound(collection, body?["id"]);
            });
            return group;
        }
    }
}
