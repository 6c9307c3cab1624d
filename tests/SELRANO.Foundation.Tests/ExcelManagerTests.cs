/*
 * Round-trips Gadget records through ExcelManager. Each test writes them with an ExtendedType that
 * adds a "Property:Color" column and saves the workbook. It then reopens the file without types
 * and reads it back with Read<Gadget> for the Equipment sheet, passing a list of import logs or
 * none. Between the write and the read, some tests change cells directly with EPPlus to imitate
 * values typed by hand. Each test instance works in its own temporary directory, which Dispose
 * deletes with its contents.
 */
using AutoMapper;
using Microsoft.Extensions.Logging.Abstractions;
using OfficeOpenXml;
using SELRANO.CLI.Infrastructure.Excel;
using SELRANO.CLI.Infrastructure.Exceptions;
using SELRANO.CLI.Infrastructure.Models;
using Xunit;

namespace SELRANO.Foundation.Tests;

public sealed class ExcelManagerTests : IDisposable
{
    public class Gadget
    {
        public string Name { get; set; }
        public int? Count { get; set; }
        public DateTime? Date { get; set; }
        /// <summary>
        /// Initialised here because the test's object initializer adds to this dictionary rather
        /// than assigning one, which would fail on null.
        /// </summary>
        public Dictionary<string, string> Property { get; set; } = new();
    }

    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets a fresh directory and the fixed
    /// file name never clashes.
    /// </summary>
    private readonly string _dir = Directory.CreateTempSubdirectory("excel-tests").FullName;
    private readonly IMapper _mapper = new MapperConfiguration(c => c.AddProfile<MappingProfile>()).CreateMapper();

    public void Dispose() => Directory.Delete(_dir, true);

    // Writes the workbook as the export code does: the sheet is built from the type, then filled.
    private string WriteGadgets(params Gadget[] gadgets)
    {
        var path = Path.Combine(_dir, "gadgets.xlsx");
        // The extra column name keeps its "Property:" prefix, matching the dictionary key the
        // export reads.
        using var excel = new ExcelManager(path, NullLogger.Instance, _mapper, ServiceType.None,
            new ExtendedType(typeof(Gadget), new List<string> { "Property:Color" }));
        excel.Insert(gadgets);
        excel.SaveFile();
        return path;
    }

    // Reopened without types, as the import code does, so the sheets keep their rows.
    private IEnumerable<Gadget> ReadGadgets(string path, List<ImportLog> importLogs = null)
    {
        using var excel = new ExcelManager(path, NullLogger.Instance, _mapper);
        return excel.Read<Gadget>(WorksheetName.Equipment, importLogs).ToList();
    }

    [Fact]
    public void Written_workbook_reads_back_the_same_values()
    {
        var path = WriteGadgets(new Gadget
        {
            Name = "Pump", Count = 3, Date = new DateTime(2024, 5, 6),
            Property = { ["Property:Color"] = "Red" }
        });

        var gadget = Assert.Single(ReadGadgets(path));

        Assert.Equal("Pump", gadget.Name);
        Assert.Equal(3, gadget.Count);
        Assert.Equal(new DateTime(2024, 5, 6), gadget.Date);
        // Export keys carry the column prefix; import keys are the part after the colon.
        Assert.Equal(new Dictionary<string, string> { ["Color"] = "Red" }, gadget.Property);
    }

    [Fact]
    public void Date_typed_into_a_cell_is_read_from_its_number()
    {
        var path = WriteGadgets(new Gadget { Name = "Pump" });
        using (var package = new ExcelPackage(new FileInfo(path)))
        {
            package.Workbook.Worksheets["Gadgets"].Cells[2, 3].Value = new DateTime(2024, 5, 6).ToOADate();
            package.Save();
        }

        Assert.Equal(new DateTime(2024, 5, 6), Assert.Single(ReadGadgets(path)).Date);
    }

    [Fact]
    public void Cell_that_does_not_parse_is_logged_as_failed_read_or_else_throws()
    {
        var path = WriteGadgets(new Gadget { Name = "Pump", Count = 3 }, new Gadget { Name = "Fan", Count = 4 });
        using (var package = new ExcelPackage(new FileInfo(path)))
        {
            package.Workbook.Worksheets["Gadgets"].Cells[3, 2].Value = "abc"; // Count of "Fan"
            package.Save();
        }

        var importLogs = new List<ImportLog>();
        var gadgets = ReadGadgets(path, importLogs).ToList();

        // The bad cell gives a null Count without stopping the read of that row or of the row
        // before it.
        Assert.Equal(new[] { 3, (int?)null }, gadgets.Select(x => x.Count));
        Assert.Equal("Fan", gadgets[1].Name);
        var log = Assert.Single(importLogs);
        // The logged row number is the sheet row: headers on row 1, "Pump" on row 2, "Fan" on row
        // 3.
        Assert.Equal((Operation.Read, OperationStatus.Failed, 3, WorksheetName.Equipment),
            (log.Operation, log.Status, log.RowNumber, log.Sheet));

        // The same workbook throws ExcelException when no log list is passed.
        Assert.Throws<ExcelException>(() => ReadGadgets(path));
    }
}
