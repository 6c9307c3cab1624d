/*
 * Runs the command-line program against a shared in-process server and checks its observable
 * results: the generated settings file keys, the sheets and header cells of generated workbooks,
 * which settings source wins, and how a handler's validation error is reported. The fixture
 * supplies the server URL and its Store, into which tests put records and file bytes directly
 * before running a download command.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using OfficeOpenXml;
using Server;
using Xunit;

namespace SELRANO.Jobs.Tests
{
    /// <summary>
    /// One StandInServer is started for the whole class and shared by its tests, so data stored by
    /// one test stays visible to the others.
    /// </summary>
    public class StartTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public StartTests(StandInServer server) => _server = server;

        [Fact]
        public void ConfigGenerate_WritesTheSettingsFile()
        {
            var directory = ProgramRunner.NewDirectory();

            var (exitCode, _, _) = ProgramRunner.Run(directory, "config", "generate");

            Assert.Equal(0, exitCode);
            var json = File.ReadAllText(Path.Combine(directory, "config.json"));
            // Only that each key appears is checked, not its value.
            foreach (var key in new[] { "Authority", "ClientId", "ClientSecret", "AssetsUrl", "DesignationsUrl", "FilesUrl", "SignalsUrl", "DataProcessingUrl" })
                Assert.Contains($"\"{key}\":", json);
        }

        /// <summary>
        /// Each sheet spec reads "Sheet:Header,Header"; for "Designs:Name,Parameter:,Property:" the
        /// sheet is Designs and the expected headers are "Name", "Parameter:" and "Property:",
        /// since only the first colon splits.
        /// </summary>
        [Theory]
        [InlineData("assets", "Organizations:Name,OrganizationType,MainPhone", "Plants:Name,Operator,Owner", "Main Systems:Plant,Name,Design,DesignVersion", "Equipment:MainSystem,ObjectPrimaryDesignation,Name")]
        [InlineData("designations", "Design Objects:Design,Name,Structure:", "Designs:Name,Parameter:,Property:", "Design Structures:Design,Structure,Primary", "Structures:Name,Aspect,Group,Schema:")]
        [InlineData("signals", "Channels:AggregationCalculationMethod,AggregationPeriod,CalculationMode,CalculationIntervalType,MeasurementUnit,Measurand,MainSystemId,AssignedElementId")]
        public void Generate_WritesTheWorkbookWithItsSheetsAndHeaders(string command, params string[] sheets)
        {
            var directory = ProgramRunner.NewDirectory();

            var (exitCode, output, _) = ProgramRunner.Run(directory, command, "generate", "book");

            Assert.Equal(0, exitCode);
            Assert.Contains("book.xlsx", output);
            using var package = new ExcelPackage(new FileInfo(Path.Combine(directory, "book.xlsx")));
            // Sequence equality, so the workbook must hold exactly Introduction followed by the
            // listed sheets, in that order and with none extra.
            Assert.Equal(new[] { "Introduction" }.Concat(sheets.Select(s => s.Split(':')[0])), package.Workbook.Worksheets.Select(w => w.Name));
            foreach (var sheet in sheets)
            {
                var worksheet = package.Workbook.Worksheets[sheet.Split(':')[0]];
                var headers = Enumerable.Range(1, worksheet.Dimension.End.Column).Select(c => worksheet.Cells[1, c].Text).ToList();
                // Contains rather than equality, so a sheet may carry more headers than the spec
                // lists.
                Assert.All(sheet.Substring(sheet.IndexOf(':') + 1).Split(','), header => Assert.Contains(header, headers));
            }
        }

        [Fact]
        public void Settings_CommandLineWinsOverConfigFile_ConfigFileOverEnvironment_CommandLineAloneWorks()
        {
            var directory = ProgramRunner.NewDirectory();
            // The record gets a fresh id, and the bytes stored under it are what every download
            // below must return.
            var stored = _server.Store.Create("files/files", new JsonObject { ["name"] = "stored.txt", ["objectOwner"] = new JsonObject { ["id"] = Guid.NewGuid().ToString() } });
            var id = Store.IdOf(stored).Value;
            _server.Store.Data[id] = new byte[] { 1, 2, 3 };
            const string nowhere = "http://127.0.0.1:9/files";

            ProgramRunner.WriteConfig(directory, _server.Url);
            // The config file now points FilesUrl elsewhere; success with --files-url shows the
            // command line wins.
            File.WriteAllText(Path.Combine(directory, "config.json"), File.ReadAllText(Path.Combine(directory, "config.json")).Replace(_server.Url.TrimEnd('/') + "/files", nowhere));
            var fromCommandLine = ProgramRunner.Run(directory, "files", "download", id.ToString(), "--files-url", _server.Url.TrimEnd('/') + "/files", "-o", "a.txt");

            // With no config file, this run proves the authority, client id, secret and files URL
            // can all come from the command line.
            File.Delete(Path.Combine(directory, "config.json"));
            var url = _server.Url.TrimEnd('/');
            var onlyCommandLine = ProgramRunner.Run(directory, "files", "download", id.ToString(), "-a", url, "-c", "cli", "-s", "secret", "--files-url", url + "/files", "-o", "c.txt");

            ProgramRunner.WriteConfig(directory, _server.Url);
            // The environment points elsewhere while the rewritten config file is correct, so
            // success shows the file wins over the environment.
            Environment.SetEnvironmentVariable("FilesUrl", nowhere);
            try
            {
                var fromConfigFile = ProgramRunner.Run(directory, "files", "download", id.ToString(), "-o", "b.txt");
                Assert.Equal(0, fromConfigFile.ExitCode);
            }
            finally
            {
                // The variable is process-wide, so it is cleared even on failure to keep it out of
                // later runs.
                Environment.SetEnvironmentVariable("FilesUrl", null);
            }

            Assert.Equal(0, fromCommandLine.ExitCode);
            Assert.Equal(0, onlyCommandLine.ExitCode);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(directory, "a.txt")));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(directory, "c.txt")));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(directory, "b.txt")));
        }

        [Fact]
        public void ValidationErrorOfAHandler_ShowsItsOwnMessage()
        {
            // The id is not a GUID, so the file-id check in the download handler rejects it.
            var (exitCode, _, error) = ProgramRunner.Run(ProgramRunner.NewDirectory(), "files", "download", "not-a-guid");

            Assert.Equal(1, exitCode);
            Assert.Contains("file-id is not correct", error);
        }
    }
}
