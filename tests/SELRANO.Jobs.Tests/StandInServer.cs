using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Server;
using Xunit;

namespace SELRANO.Jobs.Tests
{
    /// <summary>
    /// The stand-in server (stubs/Server) started in-process on a free loopback port with the shipped
    /// seed.json; Url is its root (the Authority), each API at Url + its prefix.
    /// </summary>
    public class StandInServer : IAsyncLifetime
    {
        private WebApplication _app;

        public string Url { get; private set; }
        public Store Store => _app.Services.GetRequiredService<Store>();

        public async Task InitializeAsync()
        {
            _app = Program.Build(new[] { "--urls", "http://127.0.0.1:0", "--seed", SeedPath() });
            await _app.StartAsync();
            Url = _app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        }

        public async Task DisposeAsync() => await _app.DisposeAsync();

        private static string SeedPath()
        {
            var directory = new System.IO.DirectoryInfo(System.AppContext.BaseDirectory);
            while (!System.IO.File.Exists(System.IO.Path.Combine(directory.FullName, "stubs", "Server", "seed.json")))
                directory = directory.Parent;
            return System.IO.Path.Combine(directory.FullName, "stubs", "Server", "seed.json");
        }
    }
}
