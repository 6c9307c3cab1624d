/*
 * End-to-end tests of the assets commands. Each test makes a template workbook with `assets
 * generate` and fills it with rows through the Workbook helpers. It then runs the program
 * in-process through ProgramRunner against the StandInServer shared by the class. Results are
 * checked in the server's Store, in ImportLogs.xlsx in the working directory, or in the exported
 * workbooks. Designs are put straight into the Store, because asset rows refer to them by name.
 * The fixture's Store is shared by all tests in the class, so assertions pick records by name
 * rather than counting whole collections.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using OfficeOpenXml;
using Xunit;
using static SELRANO.Jobs.Tests.Workbook;

namespace SELRANO.Jobs.Tests
{
    public class AssetsJobTests : IClassFixture<StandInServer>
    {
        /// <summary>
        /// Set as the objectOwnerId environment variable for imports and uploads.
        /// </summary>
        private const string OperationsTeam = "11111111-0000-0000-0000-000000000001";
        private readonly StandInServer _server;

        public AssetsJobTests(StandInServer server) => _server = server;

        [Fact]
        public void Import_ThenExport_RoundTripsOrganizationPlantMainSystemAndEquipment()
        {
            // Seeds Turbine with a primary structure G1 > MDK2. The Equipment row's
            // ObjectPrimaryDesignation "G1.MDK2" can then resolve to the design object whose id is
            // returned, and pump is checked against it below.
            var designObjectId = SeedDesign("Turbine");
            // A second design with no parameters, which the MS 3 row names. MS 3's export
            // therefore has no Parameter:Cooling value.
            _server.Store.Create("designations/designs", Json(new { id = Guid.NewGuid().ToString(), name = "Pump", version = 1, status = "active", parameters = Array.Empty<object>() }));
            var dir = NewWorkbook(out var book);
            // Property headers may be written with or without a space after the colon. The export
            // assertions read both kinds back under the header without the space.
            AddRow(book, "Organizations", ("Name", "Acme"), ("OrganizationType", "Operator"), ("ObjectOwner", "Operations"), ("Property:Region", "North"));
            AddRow(book, "Organizations", ("Name", "Gamma"), ("OrganizationType", "Operator"));   // no owner
            AddRow(book, "Plants", ("Name", "Plant A"), ("Operator", "Acme"), ("Owner", "Acme"), ("ProjectCode", "P1"), ("OperationalSince", "2020-05-01"), ("Type", "WindOffShore"), ("ObjectOwner", "jane.doe"), ("Property: Capacity", "50"));
            // Heating is "No" here, but the export assertion expects null for it, while Cooling
            // "Yes" comes back as "Yes".
            AddRow(book, "Main Systems", ("Plant", "Plant A"), ("Name", "MS 1"), ("Design", "Turbine"), ("DesignVersion", "latest"), ("Parameter:Cooling", "Yes"), ("Parameter:Heating", "No"), ("Operator", "Acme"), ("Property: Rating", "1.5"));
            AddRow(book, "Main Systems", ("Plant", "Plant A"), ("Name", "MS 3"), ("Design", "Pump"), ("DesignVersion", "latest"));   // a design without parameters
            AddRow(book, "Equipment", ("MainSystem", "MS 1"), ("ObjectPrimaryDesignation", "G1.MDK2"), ("Name", "Pump 1"), ("Manufacturer", "Acme"), ("Property: Inspected", "true"));

            // The same workbook is imported twice. The Assert.Single checks below would fail if
            // the second run created a second Acme, Plant A, MS 1 or Pump 1.
            Assert.Contains("Assets information is updated!", ProgramRunner.RunOk(dir, ("objectOwnerId", OperationsTeam), "assets", "import", book));
            // Row 2 is the first data row, Plant A. Its export still holds jane.doe, which shows
            // that a blank cell leaves the stored owner as it was.
            SetRow(book, "Plants", 2, ("ObjectOwner", null));   // the second run updates; a blank owner keeps the owner
            Assert.Contains("Assets information is updated!", ProgramRunner.RunOk(dir, ("objectOwnerId", OperationsTeam), "assets", "import", book));

            // Assert.Single with a predicate fails on zero matches and on two or more matches.
            Assert.Single(Records("assets/organizations"), x => (string)x["name"] == "Acme");
            Assert.Single(Records("assets/plants"), x => (string)x["name"] == "Plant A");
            Assert.Single(Records("assets/mainSystems"), x => (string)x["name"] == "MS 1");
            var pump = Assert.Single(Records("assets/equipment"), x => (string)x["name"] == "Pump 1");
            Assert.Equal(designObjectId, (string)pump["designObjectId"]);
            // The log workbook has a sheet per input sheet, with ImportStatus and RowNumber in the
            // first columns.
            using (var logs = new ExcelPackage(new FileInfo(Path.Combine(dir, "ImportLogs.xlsx"))))
            {
                Assert.NotNull(logs.Workbook.Worksheets["Import Logs"]);
                // Cells turns the double that EPPlus reads for RowNumber into an int, so it
                // compares equal to 2.
                foreach (var sheet in new[] { "Main Systems", "Equipment" })
                    Assert.Equal(new object[] { "ImportStatus", "RowNumber", "Success", 2 }, Cells(logs, sheet, "A1", "B1", "A2", "B2"));
            }

            // `default` gives a tuple with a null Name, so RunOk sets no environment variable for
            // the export.
            Assert.Contains("Export done", ProgramRunner.RunOk(dir, default, "assets", "export", "Out.xlsx"));
            using var export = new ExcelPackage(new FileInfo(Path.Combine(dir, "Out.xlsx")));
            Assert.Equal(new[] { "North", "Operator", "Operations" }, Row(export, "Organizations", "Acme", "Property:Region", "OrganizationType", "ObjectOwner"));
            // Gamma had no ObjectOwner in the workbook, and its exported owner is null.
            Assert.Equal(new[] { "Operator", null }, Row(export, "Organizations", "Gamma", "OrganizationType", "ObjectOwner"));
            Assert.Equal(new[] { "Acme", "2020-05-01", "WindOffShore", "50", "jane.doe" }, Row(export, "Plants", "Plant A", "Operator", "OperationalSince", "Type", "Property:Capacity", "ObjectOwner"));
            Assert.Equal(new[] { "Plant A", "Turbine", "latest", "Yes", null, "Acme", "1.5" }, Row(export, "Main Systems", "MS 1", "Plant", "Design", "DesignVersion", "Parameter:Cooling", "Parameter:Heating", "Operator", "Property:Rating"));
            Assert.Equal(new[] { "Pump", null }, Row(export, "Main Systems", "MS 3", "Design", "Parameter:Cooling"));
            // Row returns Value?.ToString(), so a cell holding a boolean reads "True". This means
            // the imported text "true" comes back as a boolean.
            Assert.Equal(new[] { "MS 1", "G1.MDK2", "Acme", "True" }, Row(export, "Equipment", "Pump 1", "MainSystem", "ObjectPrimaryDesignation", "Manufacturer", "Property:Inspected"));

            // --only Plant limits the data to the Plants sheet. The Introduction and "Data ->"
            // sheets still come first.
            ProgramRunner.RunOk(dir, default, "assets", "export", "OnlyPlants.xlsx", "--only", "Plant");
            using var plants = new ExcelPackage(new FileInfo(Path.Combine(dir, "OnlyPlants.xlsx")));
            Assert.Equal(new[] { "Introduction", "Data ->", "Plants" }, plants.Workbook.Worksheets.Select(x => x.Name));
            Assert.Equal(new[] { "Acme" }, Row(plants, "Plants", "Plant A", "Operator"));

            ProgramRunner.RunOk(dir, default, "assets", "export", "OnlyMainSystems.xlsx", "--only", "MainSystem");
            // Exporting into the same workbook a second time must leave exactly one "Main Systems"
            // line in column A of the Introduction sheet.
            ProgramRunner.RunOk(dir, default, "assets", "export", "OnlyMainSystems.xlsx", "--only", "MainSystem");   // into the same workbook again
            using var mainSystems = new ExcelPackage(new FileInfo(Path.Combine(dir, "OnlyMainSystems.xlsx")));
            var introduction = mainSystems.Workbook.Worksheets["Introduction"];
            Assert.Single(Enumerable.Range(1, introduction.Dimension.End.Row), r => introduction.Cells[r, 1].Text == "Main Systems");
        }

        [Fact]
        public void Import_LogsARowWithAnUnknownOrganizationAsFailed_AndImportsTheOthers()
        {
            var dir = NewWorkbook(out var book);
            AddRow(book, "Organizations", ("Name", "Known Ltd"), ("ObjectOwner", "Operations"));
            AddRow(book, "Main Systems", ("Name", "MS bad"), ("Operator", "Unknown Ltd"));
            AddRow(book, "Main Systems", ("Name", "MS good"), ("Operator", "Known Ltd"));

            ProgramRunner.RunOk(dir, ("objectOwnerId", OperationsTeam), "assets", "import", book);

            using var logs = new ExcelPackage(new FileInfo(Path.Combine(dir, "ImportLogs.xlsx")));
            // Row 2 fails on its unknown operator, and row 3 is still imported, so one failed row
            // does not stop the sheet.
            Assert.Equal(new object[] { "Failed", 2, "Success", 3 }, Cells(logs, "Main Systems", "A2", "B2", "A3", "B3"));
            var log = logs.Workbook.Worksheets["Import Logs"];
            // In the Import Logs sheet, column 6 holds the status and column 7 a message that
            // names the unresolved organization. The search starts at row 2, below the header.
            Assert.Contains(Enumerable.Range(2, log.Dimension.End.Row - 1), r => log.Cells[r, 6].Text == "Failed" && log.Cells[r, 7].Text.Contains("Unknown Ltd"));
            // The stored main system keeps its operator as an object, and that object's name is
            // checked here.
            Assert.Equal("Known Ltd", (string)Records("assets/mainSystems").Single(x => (string)x["name"] == "MS good")["operator"]["name"]);
        }

        [Fact]
        public void Import_WithFileId_ImportsTheWorkbookUploadedToTheFilesApi()
        {
            var dir = NewWorkbook(out var book);
            AddRow(book, "Organizations", ("Name", "Uploaded Org"), ("ObjectOwner", "Operations"));
            // Uploads the workbook as data type excel. The output carries the new file id after
            // the "File id: " marker.
            var upload = ProgramRunner.RunOk(dir, ("objectOwnerId", OperationsTeam), "files", "upload", book, "excel");
            // The offset 9 is the length of "File id: ", so the substring starts at the id itself.
            var fileId = upload.Substring(upload.IndexOf("File id: ") + 9).Trim();

            // The new directory holds config.json but no workbook. The import therefore has to get
            // its input through the fileId environment variable.
            Assert.Contains("Assets information is updated!", ProgramRunner.RunOk(NewDirectory(), ("fileId", fileId), "assets", "import"));
            Assert.Single(Records("assets/organizations"), x => (string)x["name"] == "Uploaded Org");
        }

        /// <summary>Design "name" (version 1, active, parameters Cooling and Heating) whose primary structure has the nodes G1 > MDK2, and one design object at MDK2 (its id is returned).</summary>
        private string SeedDesign(string name)
        {
            string structureId = Guid.NewGuid().ToString(), root = Guid.NewGuid().ToString(), child = Guid.NewGuid().ToString(), designId = Guid.NewGuid().ToString();
            // Both parameters get random ids. The single referenced structure is flagged isPrimary
            // and shares structureId with the nodes below.
            _server.Store.Create("designations/designs", Json(new { id = designId, name, version = 1, status = "active", parameters = new[] { new { id = Guid.NewGuid(), name = "Cooling" }, new { id = Guid.NewGuid(), name = "Heating" } }, referencedStructures = new[] { new { id = structureId, version = 1, isPrimary = true } } }));
            // The root node has schema code G and instance "1", and it has no parentId.
            _server.Store.Create("designations/structureNodes", Json(new { id = root, structureId, instance = "1", schemaNode = new { id = Guid.NewGuid(), code = "G" } }));
            // parentId puts MDK with instance "2" under the root, which gives the path G1 > MDK2.
            _server.Store.Create("designations/structureNodes", Json(new { id = child, structureId, parentId = root, instance = "2", schemaNode = new { id = Guid.NewGuid(), code = "MDK" } }));
            // The occurrence points at the child node through structureId, version and nodeId.
            var designObject = new { id = Guid.NewGuid().ToString(), designId, version = 1, objectOccurences = new[] { new { structureNodeReference = new { structureId, version = 1, nodeId = child } } } };
            _server.Store.Create("designations/designObjects", Json(designObject));
            return designObject.id;
        }

        /// <summary>
        /// Serializes an anonymous object with System.Text.Json and parses it back into the
        /// JsonObject that Store.Create takes. Guid members become strings along the way.
        /// </summary>
        private static JsonObject Json(object value) => JsonNode.Parse(System.Text.Json.JsonSerializer.Serialize(value)).AsObject();

        /// <summary>
        /// ToArray gives a snapshot of the records at the time of the call.
        /// </summary>
        private JsonObject[] Records(string collection) => _server.Store.List(collection).ToArray();

        /// <summary>A working directory with config.json.</summary>
        private string NewDirectory()
        {
            var dir = ProgramRunner.NewDirectory();
            ProgramRunner.WriteConfig(dir, _server.Url);
            return dir;
        }

        /// <summary>A working directory with config.json and a workbook made by `assets generate`.</summary>
        private string NewWorkbook(out string book)
        {
            var dir = NewDirectory();
            book = Path.Combine(dir, "Assets.xlsx");
            // `default` means no environment variable is needed to generate the template.
            ProgramRunner.RunOk(dir, default, "assets", "generate", book);
            return dir;
        }

        /// <summary>The values (as text) of the given columns in the row whose Name is name.</summary>
        private static string[] Row(ExcelPackage package, string sheet, string name, params string[] headers)
        {
            var worksheet = package.Workbook.Worksheets[sheet];
            // Data rows start at 2. Single throws if no row, or more than one row, has this Name.
            // Column comes from the statically imported Workbook helpers.
            var row = Enumerable.Range(2, worksheet.Dimension.End.Row - 1).Single(r => worksheet.Cells[r, Column(worksheet, "Name")].Text == name);
            // An empty cell gives null here, which is why the expected arrays hold null where no
            // value is exported.
            return headers.Select(h => worksheet.Cells[row, Column(worksheet, h)].Value?.ToString()).ToArray();
        }

        /// <summary>
        /// Each cell's Value comes back raw, except that a double is cut to an int, so numbers
        /// compare equal to int literals.
        /// </summary>
        private static object[] Cells(ExcelPackage package, string sheet, params string[] addresses)
            => addresses.Select(a => package.Workbook.Worksheets[sheet].Cells[a].Value).Select(v => v is double d ? (int)d : v).ToArray();
    }
}
