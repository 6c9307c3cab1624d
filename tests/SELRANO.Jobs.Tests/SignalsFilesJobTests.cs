/*
 * End-to-end tests of the signals and files commands, run in-process against a shared
 * StandInServer. The signals test seeds a channel in the Store, edits a generated template through
 * EditSheet, imports it and reads the export through ReadSheet. The files tests upload and
 * download bytes and check the job output recorded for a job id. They also cover refusals of a bad
 * data type and of a malformed file id. WithEnvironment sets the objectOwnerId and jobId variables
 * only for the duration of one run.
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
    public class SignalsFilesJobTests : IClassFixture<StandInServer>
    {
        private const string MainSystemId = "99999999-0000-0000-0000-000000000001";
        private const string ElementId = "99999999-0000-0000-0000-000000000002";
        private readonly StandInServer _server;

        public SignalsFilesJobTests(StandInServer server) => _server = server;

        [Fact]
        public void SignalsImportThenExport_CreatesNewRowsAndUpdatesExistingOnes()
        {
            // Store.Create returns the stored record, and IdOf reads its id. Its text is what the
            // exported Id column must hold.
            var existingId = Store.IdOf(_server.Store.Create("signals/channels", JsonNode.Parse($@"{{""measurand"":""Power"",""measurementUnit"":""kW"",
                ""aggregationCalculationMethod"":""avg"",""aggregationPeriod"":1,""calculationMode"":""total"",""calculationIntervalType"":""ms"",
                ""mainSystemId"":""{MainSystemId}"",""assignedElementId"":""{ElementId}""}}").AsObject())).ToString();
            var directory = NewDirectoryWithConfig();
            Assert.Equal(0, ProgramRunner.Run(directory, "signals", "generate", "in.xlsx").ExitCode);
            EditSheet(Path.Combine(directory, "in.xlsx"), "Channels", (sheet, column) =>
            {
                // Row 2 carries the seeded id, so it updates that channel. Row 3 has a null id, so
                // it creates a new one.
                foreach (var (row, id, measurand) in new[] { (2, existingId, "Voltage"), (3, null, "Current") })
                {
                    sheet.Cells[row, column("Id")].Value = id;
                    sheet.Cells[row, column("AggregationCalculationMethod")].Value = "MAX";
                    sheet.Cells[row, column("AggregationPeriod")].Value = 10;
                    sheet.Cells[row, column("CalculationMode")].Value = "SLIDING";
                    sheet.Cells[row, column("CalculationIntervalType")].Value = "DAY";
                    sheet.Cells[row, column("MeasurementUnit")].Value = "V";
                    sheet.Cells[row, column("Measurand")].Value = measurand;
                    sheet.Cells[row, column("MainSystemId")].Value = MainSystemId;
                    sheet.Cells[row, column("AssignedElementId")].Value = ElementId;
                }
            });

            var import = ProgramRunner.Run(directory, "signals", "import", "in.xlsx");
            var export = ProgramRunner.Run(directory, "signals", "export", "out.xlsx");

            Assert.True(import.ExitCode == 0, import.Error);
            Assert.True(export.ExitCode == 0, export.Error);
            var rows = ReadSheet(Path.Combine(directory, "out.xlsx"), "Channels");
            // Exactly two rows: the seeded channel was updated in place, and one channel was
            // added.
            Assert.Equal(2, rows.Length);
            // AggregationPeriod reads as "10" because ReadSheet returns cell text.
            Assert.Equal(new[] { (existingId, "Voltage", "MAX", "10", "SLIDING", "DAY") },
                rows.Where(r => r["Id"] == existingId).Select(r => (r["Id"], r["Measurand"], r["AggregationCalculationMethod"], r["AggregationPeriod"], r["CalculationMode"], r["CalculationIntervalType"])));
            var created = rows.Single(r => r["Id"] != existingId);
            // The new row's Id was filled in on export and must parse as a GUID.
            Assert.True(Guid.TryParse(created["Id"], out _));
            Assert.Equal(("Current", MainSystemId, ElementId), (created["Measurand"], created["MainSystemId"], created["AssignedElementId"]));
        }

        [Fact]
        public void FilesUploadThenDownload_GivesBackTheBytes_AndRecordsTheJobOutput()
        {
            var directory = NewDirectoryWithConfig();
            // The zero bytes, 250, 255 and CR/LF show that the transfer keeps the bytes as they
            // are.
            var bytes = new byte[] { 0, 1, 2, 250, 255, 10, 13 };
            File.WriteAllBytes(Path.Combine(directory, "report.csv"), bytes);
            var jobId = Guid.NewGuid();

            // jobId is set, so the upload also records a job output for that job.
            var upload = WithEnvironment(jobId, () => ProgramRunner.Run(directory, "files", "upload", "report.csv", "CSV", "importLog"));

            Assert.True(upload.ExitCode == 0, upload.Error);
            Assert.Equal("", upload.Error);
            var fileId = upload.Out.Split("File id: ")[1].Trim();
            var jobOutput = _server.Store.List("dataprocessing/jobOutputs").Single(o => (string)o["jobId"] == jobId.ToString());
            // The job output type id is compared with the literal shown.
            Assert.Equal("66666666-0000-0000-0000-000000000001", (string)jobOutput["jobOutputTypeId"]);
            Assert.Equal(fileId, (string)jobOutput["output"]["fileId"]);

            // -o names the local file. Without it, the program prints the name it chose after
            // "File name: ".
            var named = ProgramRunner.Run(directory, "files", "download", fileId, "-o", "copy.csv");
            var stored = ProgramRunner.Run(directory, "files", "download", fileId);

            Assert.True(named.ExitCode == 0, named.Error);
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(directory, "copy.csv")));
            Assert.True(stored.ExitCode == 0, stored.Error);
            var storedName = stored.Out.Split("File name: ")[1].Trim();
            // The chosen name is the uploaded base name, then an underscore, eight digits, an
            // underscore and four digits, and the .csv extension.
            Assert.Matches(@"^report_\d{8}_\d{4}\.csv$", storedName);
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(directory, storedName)));
        }

        [Fact]
        public void FilesUpload_RefusesAnUnknownDataType_AndDownloadAMalformedId()
        {
            var directory = NewDirectoryWithConfig();
            File.WriteAllText(Path.Combine(directory, "notes.txt"), "x");

            // jobId is null here, and setting a variable to null removes it.
            var upload = WithEnvironment(null, () => ProgramRunner.Run(directory, "files", "upload", "notes.txt", "pdf"));
            var download = ProgramRunner.Run(directory, "files", "download", "not-a-guid");

            Assert.Equal(1, upload.ExitCode);
            Assert.Contains("DataType is unknown: pdf", upload.Error);
            Assert.Equal(1, download.ExitCode);
            // A malformed id is refused before any download.
            Assert.Contains("file-id is not correct", download.Error);
        }

        private string NewDirectoryWithConfig()
        {
            var directory = ProgramRunner.NewDirectory();
            ProgramRunner.WriteConfig(directory, _server.Url);
            return directory;
        }

        /// <summary>
        /// Sets both variables, runs, and clears them in finally, even if run throws.
        /// </summary>
        private static T WithEnvironment<T>(Guid? jobId, Func<T> run)
        {
            try
            {
                Environment.SetEnvironmentVariable("objectOwnerId", "11111111-0000-0000-0000-000000000001");
                Environment.SetEnvironmentVariable("jobId", jobId?.ToString());
                return run();
            }
            finally
            {
                Environment.SetEnvironmentVariable("objectOwnerId", null);
                Environment.SetEnvironmentVariable("jobId", null);
            }
        }

        private static void EditSheet(string path, string sheetName, Action<ExcelWorksheet, Func<string, int>> edit)
        {
            using var package = new ExcelPackage(new FileInfo(path));
            var sheet = package.Workbook.Worksheets[sheetName];
            // The column lookup matches header text in row 1. First throws if a header is missing.
            edit(sheet, header => Enumerable.Range(1, sheet.Dimension.End.Column).First(c => sheet.Cells[1, c].Text == header));
            package.Save();
        }

        private static System.Collections.Generic.Dictionary<string, string>[] ReadSheet(string path, string sheetName)
        {
            using var package = new ExcelPackage(new FileInfo(path));
            var sheet = package.Workbook.Worksheets[sheetName];
            // Rows with no text in any cell are skipped. Each remaining row becomes a dictionary
            // keyed by header text, and ToDictionary throws on duplicate headers.
            return Enumerable.Range(2, sheet.Dimension.End.Row - 1)
                .Where(r => sheet.Cells[r, 1, r, sheet.Dimension.End.Column].Any(c => c.Text != ""))
                .Select(r => Enumerable.Range(1, sheet.Dimension.End.Column).ToDictionary(c => sheet.Cells[1, c].Text, c => sheet.Cells[r, c].Text))
                .ToArray();
        }
    }
}
