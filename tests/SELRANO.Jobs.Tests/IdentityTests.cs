using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using SELRANO.Identity.Clients.v1_0;
using SELRANO.SDK.Clients;
using Xunit;

namespace SELRANO.Jobs.Tests
{
    public class IdentityTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public IdentityTests(StandInServer server) => _server = server;

        [Fact]
        public async Task TeamsAndUsers_ComeFromTheSeed_WithATokenFromTheStandIn()
        {
            var client = new IdentityClient(new HttpClient(), _server.Url, new SELRANOClientAuthenticationOptions(_server.Url, "cli", "secret"));

            var teams = await client.TeamsGetAsync();
            var users = await client.UsersGetAsync();

            // Ids and names must match the Store's teams pair by pair and in the same order. The
            // client's Guid is formatted back to text for the comparison.
            Assert.Equal(_server.Store.List("teams").Select(t => ((string)t["id"], (string)t["name"])),
                teams.Select(t => (t.Id.Value.ToString(), t.Name)));
            Assert.Equal(new[] { "Operations", "Maintenance" }, teams.Select(t => t.Name));
            // Users are compared by user name only. Their ids must be present but are not
            // compared.
            Assert.Equal(new[] { "jane.doe", "john.smith" }, users.Select(u => u.UserName));
            Assert.All(users, u => Assert.NotNull(u.Id));
        }
    }
}
