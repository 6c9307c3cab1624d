using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using SELRANO.SDK.Clients;

namespace SELRANO.Identity.Clients.v1_0
{
    /// <summary>
    /// Client of the Identity API, whose base URL is the Authority: the teams and users an object
    /// owner is looked up in.
    /// </summary>
    public class IdentityClient : SELRANOClientBase
    {
        public IdentityClient(HttpClient httpClient, string baseUrl, SELRANOClientAuthenticationOptions options) : base(httpClient, baseUrl, options, "1.0") { }

        public virtual Task<ICollection<Team>> TeamsGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Team>>(HttpMethod.Get, "Teams", null, cancellationToken);

        public virtual Task<ICollection<User>> UsersGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<User>>(HttpMethod.Get, "Users", null, cancellationToken);
    }
}
