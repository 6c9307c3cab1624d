using System.IO;
using Xunit;

namespace SELRANO.Jobs.Tests
{
    public class StartTests
    {
        [Fact]
        public void ConfigGenerate_WritesTheSettingsFile()
        {
            var directory = ProgramRunner.NewDirectory();

            var (exitCode, _, _) = ProgramRunner.Run(directory, "config", "generate");

            Assert.Equal(0, exitCode);
            var json = File.ReadAllText(Path.Combine(directory, "config.json"));
            foreach (var key in new[] { "Authority", "ClientId", "ClientSecret", "AssetsUrl", "DesignationsUrl", "FilesUrl", "SignalsUrl", "DataProcessingUrl" })
                Assert.Contains($"\"{key}\":", json);
        }
    }
}
