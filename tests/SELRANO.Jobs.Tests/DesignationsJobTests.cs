/*
 * End-to-end tests of the designations commands, run in-process against a shared StandInServer.
 * Each test generates a template workbook with `designations generate`, adds rows with the
 * Workbook helpers, and imports it with objectOwnerId set. It then checks the Store's structures,
 * designs, structure nodes and design objects, the per-sheet statuses in ImportLogs.xlsx, and the
 * exported workbook. Other checks cover a re-import that creates nothing, a partial import limited
 * with --only and --from, and the refusal of --from without --only.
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
    public class DesignationsJobTests : IClassFixture<StandInServer>
    {
        private const string OperationsTeam = "11111111-0000-0000-0000-000000000001";
        private readonly StandInServer _server;

        public DesignationsJobTests(StandInServer server) => _server = server;

        [Fact]
        public void Import_ThenExport_RoundTripsADesignWithOneStructureAndTwoDesignObjects()
        {
            var dir = NewWorkbook(out var book);
            // Schema:RDS set to "Yes" attaches the RDS schema, which the stored structure holds as
            // schemas[0].
            AddRow(book, "Structures", ("Name", "Pipe"), ("Aspect", "Function"), ("Group", "Main"), ("Schema:RDS", "Yes"));
            AddRow(book, "Designs", ("Name", "Turbine"), ("Parameter:Offshore", "Yes"), ("Property: Color", "Red"));
            AddRow(book, "Design Structures", ("Design", "Turbine"), ("Structure", "Pipe"), ("Primary", "Yes"));
            // An Id that is not a GUID makes this row Failed in the log. The later rows are still
            // imported, and no Alpha object is created.
            AddRow(book, "Design Objects", ("Id", "bad-id"), ("Design", "Turbine"), ("Name", "Alpha"), ("Structure:Pipe:L0", "G1"));
            // L0 and L1 give the node path by level: G1, then MDK20 below it. Property:Pipe:Length
            // lands on the object's occurrence in Pipe, not on the object.
            AddRow(book, "Design Objects", ("Design", "Turbine"), ("Name", "Gearbox"), ("Structure:Pipe:L0", "G1"), ("Structure:Pipe:L1", "MDK20"), ("Parameter:Offshore", "Yes"), ("Property:Pipe:Length", "5"));
            AddRow(book, "Design Objects", ("Design", "Turbine"), ("Name", "Shaft"), ("Structure:Pipe:L0", "G2"), ("Structure:Pipe:L1", "MDK21"));   // a second top-level node

            Assert.Contains("Designation information is updated!", Run(dir, "designations", "import", book));

            var structure = Assert.Single(Records("designations/structures"), x => (string)x["name"] == "Pipe");
            Assert.Equal(("Function", "Main", "RDS"), ((string)structure["aspect"]["name"], (string)structure["group"]["name"], (string)structure["schemas"][0]["name"]));
            var design = Assert.Single(Records("designations/designs"), x => (string)x["name"] == "Turbine");
            Assert.Equal(("Offshore", "Color", "Red"), ((string)design["parameters"][0]["name"], (string)design["properties"][0]["name"], (string)design["properties"][0]["value"]));
            var reference = Assert.Single(design["referencedStructures"].AsArray());
            Assert.Equal((structure["id"].ToString(), true), (reference["id"].ToString(), (bool)reference["isPrimary"]));
            var nodes = Records("designations/structureNodes").Where(x => x["structureId"].ToString() == structure["id"].ToString()).ToArray();
            // Each node's label is its schema code plus its instance. The four labels prove that
            // G1, G2, MDK20 and MDK21 each became one node. Sorting makes the check independent of
            // store order.
            Assert.Equal(new[] { "G1", "G2", "MDK20", "MDK21" }, nodes.Select(x => (string)x["schemaNode"]["code"] + (string)x["instance"]).OrderBy(x => x));
            var objects = Records("designations/designObjects").Where(x => x["designId"].ToString() == design["id"].ToString()).ToArray();
            Assert.Equal(new[] { "Gearbox", "Shaft" }, objects.Select(x => (string)x["name"]).OrderBy(x => x));
            var gearbox = objects.Single(x => (string)x["name"] == "Gearbox");
            var occurrence = Assert.Single(gearbox["objectOccurences"].AsArray());
            // The occurrence points at the deepest node named on the row, MDK20 (instance "20"),
            // and not at G1.
            Assert.Equal(nodes.Single(x => (string)x["instance"] == "20")["id"].ToString(), occurrence["structureNodeReference"]["nodeId"].ToString());
            Assert.Equal(("Length", "5"), ((string)occurrence["properties"][0]["name"], (string)occurrence["properties"][0]["value"]));
            Assert.Equal("Offshore", (string)gearbox["parameters"][0]["name"]);
            using (var logs = new ExcelPackage(new FileInfo(Path.Combine(dir, "ImportLogs.xlsx"))))
            {
                Assert.All(new[] { "Structures", "Designs" }, sheet => Assert.Equal("Success", logs.Workbook.Worksheets[sheet].Cells["A2"].Text));
                // A2 is the bad-id row and fails. Gearbox and Shaft in A3 and A4 succeed.
                Assert.Equal(new[] { "Failed", "Success", "Success" }, new[] { "A2", "A3", "A4" }.Select(a => logs.Workbook.Worksheets["Design Objects"].Cells[a].Text));
            }

            Assert.Contains("Designation information was exported to", Run(dir, "designations", "export", "Out.xlsx"));
            var export = Path.Combine(dir, "Out.xlsx");
            using (var package = new ExcelPackage(new FileInfo(export)))
            {
                // The export adds an Export Selections sheet and lists the data sheets in this
                // order.
                Assert.Equal(new[] { "Introduction", "Export Selections", "Data ->", "Design Objects", "Designs", "Design Structures", "Structures" }, package.Workbook.Worksheets.Select(x => x.Name));
                Assert.Equal(new[] { "Function", "Main", "Yes" }, Row(package, "Structures", "Name", "Pipe", "Aspect", "Group", "Schema:RDS"));
                Assert.Equal(new[] { "Yes", "Red" }, Row(package, "Designs", "Name", "Turbine", "Parameter:Offshore", "Property:Color"));
                Assert.Equal(new[] { "Pipe", "Yes" }, Row(package, "Design Structures", "Design", "Turbine", "Structure", "Primary"));
                Assert.Equal(new[] { "Turbine", "G1", "MDK20", "Yes", "5" }, Row(package, "Design Objects", "Name", "Gearbox", "Design", "Structure:Pipe:L0", "Structure:Pipe:L1", "Parameter:Offshore", "Property:Pipe:Length"));
                // This Row helper reads .Text, so Shaft's missing parameter gives "" rather than
                // null.
                Assert.Equal(new[] { "G2", "MDK21", "" }, Row(package, "Design Objects", "Name", "Shaft", "Structure:Pipe:L0", "Structure:Pipe:L1", "Parameter:Offshore"));
            }

            // Importing the exported workbook updates what is there: nothing new is created.
            var counts = Counts();
            Assert.Contains("Designation information is updated!", Run(dir, "designations", "import", export));
            // All four collection counts must be the same before and after the re-import.
            Assert.Equal(counts, Counts());
        }

        [Fact]
        public void Import_OfTwoDesigns_KeepsSheetRowsSharedNodesAndParameters_ThenMovesAPrimaryStructure()
        {
            // Seeds a Width property definition with applicationRule structureNode, so
            // Property:Duct:Width can be matched to it.
            _server.Store.Create("designations/propertyDefinitions", new JsonObject { ["id"] = Width, ["name"] = "Width", ["format"] = "decimal", ["applicationRule"] = "structureNode" });
            var dir = NewWorkbook(out var book);
            AddRow(book, "Structures", ("Name", "Duct"), ("Aspect", "Function"), ("Group", "Main"), ("Schema:RDS", "Yes"));
            AddRow(book, "Structures", ("Name", "Cable"), ("Aspect", "Function"), ("Group", "Main"), ("Schema:RDS", "Yes"));
            AddRow(book, "Designs", ("Name", "Rotor"), ("Parameter:Cold", "No"));
            AddRow(book, "Designs", ("Name", "Anchor"));
            AddRow(book, "Design Structures", ("Design", "Rotor"), ("Structure", "Duct"), ("Primary", "Yes"));
            AddRow(book, "Design Structures", ("Design", "Anchor"), ("Structure", "Duct"), ("Primary", "Yes"));
            AddRow(book, "Design Objects", ("Id", "bad-id"), ("Design", "Rotor"), ("Name", "Ghost"), ("Structure:Duct:L0", "G1"));
            // X is a code the schema does not have; both rows name the same node.
            AddRow(book, "Design Objects", ("Design", "Rotor"), ("Name", "Hub"), ("Structure:Duct:L0", "X1"), ("Parameter:Cold", "Yes"), ("Property:Duct:Length", "5"));
            AddRow(book, "Design Objects", ("Design", "Rotor"), ("Name", "Spinner"), ("Structure:Duct:L0", "X1"), ("Parameter:Cold", "Yes"), ("Property:Duct:Width", "2"));
            // Row 6 is the last data row, yet Anchor sorts before Rotor by name.
            AddRow(book, "Design Objects", ("Design", "Anchor"), ("Name", "Base"), ("Structure:Duct:L0", "G7"));   // a design named before Rotor, last on the sheet

            Assert.Contains("Designation information is updated!", Run(dir, "designations", "import", book));

            // Hub and Spinner both set Cold, yet Rotor ends up with one Cold parameter.
            Assert.Equal("Cold", (string)Assert.Single(Design("Rotor")["parameters"].AsArray())["name"]);
            Assert.Equal(new[] { "Base" }, ObjectNames("Anchor"));
            Assert.Equal(new[] { "Hub", "Spinner" }, ObjectNames("Rotor"));
            string duct = StructureId("Duct"), cable = StructureId("Cable");
            // Hub and Spinner name the same X1 node, and exactly one node in Duct has instance
            // "1".
            var node = Assert.Single(Records("designations/structureNodes"), x => x["structureId"].ToString() == duct && (string)x["instance"] == "1");
            // The shared node lists two applicable property ids, Width's and the other id shown.
            // OrderBy makes the comparison independent of list order.
            Assert.Equal(new[] { "44444444-0000-0000-0000-000000000002", Width }, node["applicableProperties"].AsArray().Select(x => x["id"].ToString()).OrderBy(x => x));

            // Rows 3 and 4 only: Anchor first in name order, then Rotor, whose primary structure moves from Duct to Cable.
            AddRow(book, "Design Structures", ("Design", "Rotor"), ("Structure", "Cable"), ("Primary", "Yes"));
            // --from is accepted only together with --only, as the refusal test below checks. The
            // new row was appended as row 4.
            Run(dir, "designations", "import", book, "--only", "DesignStructure", "--from", "1");

            // Rotor keeps Duct, now non-primary, and gains Cable as primary, in that order.
            Assert.Equal(new[] { (duct, false), (cable, true) }, Design("Rotor")["referencedStructures"].AsArray().Select(x => (x["id"].ToString(), (bool)x["isPrimary"])));
            using var logs = new ExcelPackage(new FileInfo(Path.Combine(dir, "ImportLogs.xlsx")));
            // The log is rewritten by this run, so A2, which lies before the rows imported this
            // time, has no status.
            Assert.Equal(new[] { "", "Success", "Success" }, new[] { "A2", "A3", "A4" }.Select(a => logs.Workbook.Worksheets["Design Structures"].Cells[a].Text));
        }

        [Fact]
        public void Import_WithFromButWithoutOnly_IsRefused()
        {
            var dir = NewWorkbook(out var book);

            // Run is used rather than RunOk because a failure is expected here.
            var (exitCode, _, error) = ProgramRunner.Run(dir, "designations", "import", book, "--from", "3");

            Assert.Equal(1, exitCode);
            Assert.Contains("argument from can only be used in combination with only", error);
        }

        /// <summary>
        /// Id of the seeded Width property definition, checked among the node's applicable
        /// properties.
        /// </summary>
        private const string Width = "44444444-0000-0000-0000-0000000000aa";

        private JsonObject Design(string name) => Records("designations/designs").Single(x => (string)x["name"] == name);

        /// <summary>
        /// Looks the design up again for every object, so a missing or duplicate design name
        /// throws.
        /// </summary>
        private string[] ObjectNames(string design)
            => Records("designations/designObjects").Where(x => x["designId"].ToString() == Design(design)["id"].ToString()).Select(x => (string)x["name"]).OrderBy(x => x).ToArray();

        private string StructureId(string name) => Records("designations/structures").Single(x => (string)x["name"] == name)["id"].ToString();

        /// <summary>
        /// Record counts of four collections, in a fixed order, so two calls can be compared as
        /// arrays.
        /// </summary>
        private int[] Counts() => new[] { "designs", "designObjects", "structures", "structureNodes" }.Select(c => Records("designations/" + c).Length).ToArray();

        private JsonObject[] Records(string collection) => _server.Store.List(collection).ToArray();

        /// <summary>A working directory with config.json and a workbook made by `designations generate`.</summary>
        private string NewWorkbook(out string book)
        {
            var dir = ProgramRunner.NewDirectory();
            ProgramRunner.WriteConfig(dir, _server.Url);
            book = Path.Combine(dir, "Designations.xlsx");
            // Run sets objectOwnerId, although generating the template does not need it.
            Run(dir, "designations", "generate", book);
            return dir;
        }

        /// <summary>Runs the program with env objectOwnerId set; fails with its error output unless it ends well.</summary>
        private static string Run(string dir, params string[] args) => ProgramRunner.RunOk(dir, ("objectOwnerId", OperationsTeam), args);

        /// <summary>The texts of the given columns in the row whose key column holds key.</summary>
        private static string[] Row(ExcelPackage package, string sheet, string keyHeader, string key, params string[] headers)
        {
            var worksheet = package.Workbook.Worksheets[sheet];
            // Rows are matched by the text in keyHeader's column. Single throws unless exactly one
            // row matches.
            var row = Enumerable.Range(2, worksheet.Dimension.End.Row - 1).Single(r => worksheet.Cells[r, Column(worksheet, keyHeader)].Text == key);
            // .Text gives "" for an empty cell.
            return headers.Select(h => worksheet.Cells[row, Column(worksheet, h)].Text).ToArray();
        }
    }
}
