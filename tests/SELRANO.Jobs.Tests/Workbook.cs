using System.IO;
using System.Linq;
using OfficeOpenXml;

namespace SELRANO.Jobs.Tests
{
    /// <summary>Fills a workbook the way a user does, finding columns by their header text in row 1.</summary>
    public static class Workbook
    {
        public static void AddRow(string book, string sheet, params (string Header, string Value)[] cells) => SetRow(book, sheet, 0, cells);

        /// <summary>Fills cells of a row (0: a new one), finding columns by their header text; a header not there yet is added (property and parameter columns).</summary>
        public static void SetRow(string book, string sheet, int row, params (string Header, string Value)[] cells)
        {
            using var package = new ExcelPackage(new FileInfo(book));
            var worksheet = package.Workbook.Worksheets[sheet];
            row = row > 0 ? row : worksheet.Dimension.End.Row + 1;
            foreach (var (header, value) in cells)
            {
                var column = Column(worksheet, header);
                if (column == 0)
                    worksheet.Cells[1, column = worksheet.Dimension.End.Column + 1].Value = header;
                worksheet.Cells[row, column].Value = value;
            }
            package.Save();
        }

        public static int Column(ExcelWorksheet worksheet, string header)
            => Enumerable.Range(1, worksheet.Dimension.End.Column).FirstOrDefault(c => worksheet.Cells[1, c].Text == header);
    }
}
