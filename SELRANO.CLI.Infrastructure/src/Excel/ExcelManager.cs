/*
 * Keeps one EPPlus workbook open on a file and moves typed objects in and out of its worksheets,
 * one sheet per type, with header text matched against property names. The constructor builds an
 * introduction sheet and then one sheet per ExtendedType, with styled headers and data validation
 * derived from the type's public properties. Insert, Remove and Read find a type's sheet through
 * GetSheetName and convert cell values with AutoMapper; a dictionary property is spread over
 * "Property:key" columns. After an import, InsertColumnIfNotExists, InsertRowNumbers and
 * InsertLogs add row-number and status columns, and SaveFile writes the package back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using AutoMapper;
using Humanizer;
using SELRANO.CLI.Infrastructure.Exceptions;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using SELRANO.CLI.Infrastructure.Extensions;
using SELRANO.CLI.Infrastructure.Models;
using Microsoft.Extensions.Logging;

namespace SELRANO.CLI.Infrastructure.Excel
{
    /// <summary>
    /// Owns the ExcelPackage for its whole lifetime. Nothing reaches the file until SaveFile is
    /// called, and Dispose releases the package.
    /// </summary>
    public sealed class ExcelManager : IDisposable
    {
        /// <summary>
        /// Describes one header column to generate. A null ValueRestriction means the column gets
        /// no list validation.
        /// </summary>
        private class ColumnDefinition
        {
            public string ColumnName { get; init; }
            public Type Type { get; init; }
            /// <summary>
            /// Allowed values shown as a drop-down list in rows 2 to 1000 of the column.
            /// </summary>
            public string[] ValueRestriction { get; init; }
        }

        /// <summary>
        /// Opened from the constructor's path. Save writes back to that file, and CopyWorksheets
        /// reads another manager's package through this field.
        /// </summary>
        private readonly ExcelPackage _excelPackage;
        /// <summary>
        /// Converts property values to strings for Insert, and cell text or date numbers back to
        /// property types for Read.
        /// </summary>
        private readonly IMapper _mapper;
        private readonly ILogger _log;

        /// <summary>
        /// GenerateSheets is static, so it may run before the mapper and logger are assigned. It
        /// builds or rebuilds the sheets as soon as the file is opened, before any Read or Insert.
        /// </summary>
        public ExcelManager(string filePath, ILogger logger, IMapper mapper, ServiceType serviceType = ServiceType.None, params ExtendedType[] args)
        {
            _excelPackage = new ExcelPackage(new FileInfo(filePath));
            GenerateSheets(_excelPackage, serviceType, args);
            _mapper = mapper;
            _log = logger;
        }

        /// <summary>
        /// Writes all changes made so far to the file path given in the constructor.
        /// </summary>
        public void SaveFile()
        {
            _excelPackage.Save();
        }

        /// <summary>
        /// Replaces each named type's sheet in this workbook with a copy of the same-named sheet
        /// from the source workbook. A type whose sheet is absent from the source keeps its current
        /// sheet unchanged.
        /// </summary>
        public void CopyWorksheets(List<Type> types, ExcelManager sourceExcelManager)
        {
            var sourceExcelPackage = sourceExcelManager._excelPackage;
            foreach (var type in types)
            {
                var sheetName = GetSheetName(type);

                var sourceWorkSheet = sourceExcelPackage.Workbook.Worksheets.FirstOrDefault(x => x.Name == sheetName);
                if (sourceWorkSheet != null)
                {
                    var currentWorkSheet = _excelPackage.Workbook.Worksheets.FirstOrDefault(x => x.Name == sheetName);

                    if (currentWorkSheet != null)
                    {
                        // The old sheet is deleted first so that adding the copy under the same
                        // name does not clash.
                        _excelPackage.Workbook.Worksheets.Delete(currentWorkSheet);
                    }

                    _excelPackage.Workbook.Worksheets.Add(sheetName, sourceWorkSheet);
                }
            }
        }

        /// <summary>
        /// Only the header at the given position is compared, so a header with the same name
        /// elsewhere does not prevent a second one. Insertion shifts existing columns right: with
        /// position 1, a header "Id" in A moves to B and the new header takes A.
        /// </summary>
        public void InsertColumnIfNotExists(string columnName, int position, List<Type> worksheetTypes)
        {
            foreach (var worksheetType in worksheetTypes)
            {
                var sheetName = GetSheetName(worksheetType);
                var worksheet = _excelPackage.Workbook.Worksheets.FirstOrDefault(x => x.Name == sheetName);
                if (worksheet != null && worksheet.Cells[1, position].Value?.ToString() != columnName)
                {
                    worksheet.InsertColumn(position, 1);
                    var excelRange = worksheet.Cells[1, position];
                    SetColumnStyle(excelRange, worksheet.Column(position));
                    excelRange.Value = columnName;
                }
            }
        }

        /// <summary>
        /// Collapses the logs to one status per sheet and row, which is Failed if any log for that
        /// row failed and Success otherwise. The collapsed statuses are then grouped by sheet.
        /// </summary>
        public void InsertLogs(List<ImportLog> importLogs, int statusColumnPosition, List<Type> worksheetTypes)
        {
            var importLogsGroupedBySheet = importLogs
                .GroupBy(x => new { x.Sheet, x.RowNumber })
                .Select(x => new
                    {
                        x.Key.Sheet,
                        x.Key.RowNumber,
                        Status = x.Any(c => c.Status == OperationStatus.Failed) ? OperationStatus.Failed : OperationStatus.Success
                    })
                .GroupBy(x => x.Sheet)
                .ToList();

            foreach (var worksheetType in worksheetTypes)
            {
                var sheetName = GetSheetName(worksheetType);
                var worksheet = _excelPackage.Workbook.Worksheets.FirstOrDefault(x => x.Name == sheetName);

                if (worksheet != null)
                {
                    // The group key is the log's Sheet value. Its text goes through the same name
                    // conversion as types, so it only matches a worksheet whose name follows the
                    // same rule.
                    var importLog = importLogsGroupedBySheet.FirstOrDefault(x => GetSheetName(x.Key.ToString()) == sheetName);
                    if (importLog != null)
                    {
                        foreach (var item in importLog)
                        {
                            // RowNumber is the sheet row recorded by ReadObjects (the data index
                            // plus one), so it addresses the same row directly.
                            var cell = worksheet.Cells[item.RowNumber, statusColumnPosition];

                            cell.Value = item.Status;
                            cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                            // Red marks a failed row. Successful rows are painted white, which
                            // also clears a red fill left by an earlier run.
                            cell.Style.Fill.BackgroundColor.SetColor(item.Status == OperationStatus.Failed ? Color.Red : Color.White);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes each data row's own sheet row number into the given column, which is the same
        /// number ReadObjects later records in import logs. For a header plus three data rows,
        /// Dimension.Rows is 4, so rows 2, 3 and 4 receive 2, 3 and 4.
        /// </summary>
        public void InsertRowNumbers(int columnPosition, List<Type> worksheetTypes)
        {
            foreach (var worksheetType in worksheetTypes)
            {
                var sheetName = GetSheetName(worksheetType);
                var worksheet = _excelPackage.Workbook.Worksheets.FirstOrDefault(x => x.Name == sheetName);
                if (worksheet != null)
                {
                    for (var i = 2; i <= worksheet.Dimension.Rows; i++)
                    {
                        worksheet.Cells[i, columnPosition].Value = i;
                    }
                }
            }
        }

        /// <summary>
        /// Each ExtendedType yields one sheet built from its properties plus any extra dictionary
        /// columns it carries. An existing sheet of the same name is deleted and rebuilt empty,
        /// except the Data sheet, which is kept with its contents.
        /// </summary>
        private static void GenerateSheets(
            ExcelPackage excelPackage,
            ServiceType serviceType,
            params ExtendedType[] args)
        {
            // The introduction sheet is created before the type sheets.
            excelPackage.CreateIntroductionWorksheet(serviceType);

            foreach (var item in args)
            {
                var columnDefinitions = GetColumnDefinitions(item.Type, item.AdditionalProperties).ToList();
                var sheetName = GetSheetName(item.Type);

                // A type that produces no columns still gets a sheet, with " ->" added to its name
                // and a beige tab in GenerateSheet.
                if (columnDefinitions.Any() is false)
                {
                    sheetName += " ->";
                }

                var foundWorksheet = excelPackage.Workbook.Worksheets.FirstOrDefault(x => x.Name == sheetName);
                if (foundWorksheet != null)
                {
                    // An existing Data sheet is left as it is, so its rows survive reopening the
                    // file.
                    if (item.Type == typeof(Data))
                    {
                        continue;
                    }

                    excelPackage.Workbook.Worksheets.Delete(foundWorksheet);
                }

                GenerateSheet(excelPackage, sheetName, columnDefinitions);
            }
        }

        /// <summary>
        /// Puts a space before every capital letter, trims the leading space and pluralizes with
        /// Humanizer. For example, "ImportLog" becomes "Import Log" and then "Import Logs".
        /// Consecutive capitals each get a space, so "VATRate" becomes "V A T Rates". Every lookup
        /// of a type's sheet depends on this exact result.
        /// </summary>
        private static string GetSheetName(Type t)
        {
            return Regex.Replace(t.Name,
                       "[A-Z]", " $0").Trim().Pluralize(false);
        }

        /// <summary>
        /// Applies the same rule to plain text, so that log sheet keys in InsertLogs compare
        /// against the same names as types do.
        /// </summary>
        private static string GetSheetName(string name)
        {
            return Regex.Replace(name,
                       "[A-Z]", " $0").Trim().Pluralize(false);
        }

        /// <summary>
        /// Adds a new sheet named name and writes one styled header per column definition, in
        /// order, starting at column 1. It then attaches validation to rows 2 to 1000 according to
        /// the column's allowed values or type. Rows past 1000 get no validation.
        /// </summary>
        private static void GenerateSheet(ExcelPackage excelPackage, string name, List<ColumnDefinition> columnDefinitions)
        {
            var worksheet = excelPackage.Workbook.Worksheets.Add(name);

            if (columnDefinitions.Any() is false)
            {
                worksheet.TabColor = Color.Beige;
            }

            worksheet.Row(1).Height = 20;

            for (var i = 1; i <= columnDefinitions.Count; i++)
            {
                var columnDefinition = columnDefinitions[i - 1];
                var worksheetColumn = worksheet.Column(i);
                var excelRange = worksheet.Cells[1, i];
                SetColumnStyle(excelRange, worksheetColumn);

                // This comes after SetColumnStyle, which unhides the column. Reversing the order
                // would leave the Id column visible.
                if (columnDefinition.ColumnName == "Id")
                {
                    worksheetColumn.Hidden = true;
                }

                excelRange.Value = columnDefinition.ColumnName;
                excelRange.AutoFilter = true;

                if (columnDefinition.ValueRestriction != null)
                {
                    var dataValidationList = worksheet.Cells[2, i, 1000, i].DataValidation.AddListDataValidation();
                    foreach (var valueRestriction in columnDefinition.ValueRestriction)
                    {
                        // Each allowed value becomes one entry of the cell's drop-down list.
                        dataValidationList.Formula.Values.Add(valueRestriction);

                        dataValidationList.ShowErrorMessage = true;
                        dataValidationList.ErrorTitle = "Please choose a value from the list";
                    }
                }

                // Date columns get a display format and an input prompt describing the expected
                // yyyy-MM-dd form.
                if (columnDefinition.Type == typeof(DateTime) || columnDefinition.Type == typeof(DateTime?))
                {
                    worksheetColumn.Style.Numberformat.Format = "yyyy-MM-dd";
                    var dataValidationDateTime = worksheet.Cells[2, i, 1000, i].DataValidation.AddAnyDataValidation();
                    dataValidationDateTime.ShowInputMessage = true;
                    dataValidationDateTime.ShowErrorMessage = true;
                    dataValidationDateTime.PromptTitle = "Format";
                    dataValidationDateTime.Prompt = "Format: yyyy-MM-dd";
                    dataValidationDateTime.ErrorTitle = "Wrong Format";
                    dataValidationDateTime.Error = "Please input format: yyyy-MM-dd";
                }

                if (columnDefinition.Type == typeof(int) || columnDefinition.Type == typeof(int?))
                {
                    var dataValidationInt = worksheet.Cells[2, i, 1000, i].DataValidation.AddIntegerDataValidation();
                    // The bounds are the full int range, so any whole number is accepted and
                    // fractions are rejected.
                    dataValidationInt.Formula.Value = int.MinValue;
                    dataValidationInt.Formula2.Value = int.MaxValue;
                    dataValidationInt.ShowErrorMessage = true;
                    dataValidationInt.ShowInputMessage = true;
                    dataValidationInt.PromptTitle = "Format";
                    dataValidationInt.Prompt = "Format: Integer";
                    dataValidationInt.ErrorTitle = "Wrong Format";
                    dataValidationInt.Error = "Please input integer";
                }

                if (columnDefinition.Type == typeof(decimal) || columnDefinition.Type == typeof(decimal?))
                {
                    var dataValidationDecimal = worksheet.Cells[2, i, 1000, i].DataValidation.AddDecimalDataValidation();
                    // The bounds span the whole float range, so almost any number passes while
                    // text is rejected.
                    dataValidationDecimal.Formula.Value = float.MinValue;
                    dataValidationDecimal.Formula2.Value = float.MaxValue;
                    dataValidationDecimal.ShowErrorMessage = true;
                    dataValidationDecimal.ShowInputMessage = true;
                    dataValidationDecimal.PromptTitle = "Format";
                    dataValidationDecimal.Prompt = "Format: Decimal";
                    dataValidationDecimal.ErrorTitle = "Wrong Format";
                    dataValidationDecimal.Error = "Please input decimal";
                }
            }

            // Dimension is null when no cell was written, which happens when there are no columns,
            // so there is nothing to filter.
            if (worksheet.Dimension != null)
            {
                worksheet.Cells[worksheet.Dimension.Address].AutoFilter = true;
            }
        }

        /// <summary>
        /// Writes one row per object, starting at row 2, or just below the last used row when
        /// appending. With a header and three data rows, Dimension.Rows is 4, so appending starts
        /// at row 5. Without appending, existing rows are overwritten from the top.
        /// </summary>
        private void InsertObjects<T>(
            IEnumerable<T> objects,
            ExcelWorksheet worksheet,
            bool insertFromTheEnd
        )
        {
            var row = insertFromTheEnd ? worksheet.Dimension.Rows + 1 : 2;
            var objectsAsArray = objects.ToArray();
            for (var i = 0; i < objectsAsArray.Length; i++)
            {
                var @object = objectsAsArray[i];

                var properties = typeof(T).GetProperties();

                foreach (var propertyInfo in properties)
                {
                    var columnName = propertyInfo.Name;

                    // A property is placed in the row-1 cell whose text equals its name exactly.
                    // Dictionary headers end in a colon or carry a key, so dictionary properties
                    // usually fall through to the branch below.
                    var excelRange = worksheet.Cells["1:1"].FirstOrDefault(c => c.Value?.ToString() == columnName);

                    if (excelRange != null)
                    {
                        var col = excelRange.Start.Column;
                        try
                        {
                            var valueFromObject = propertyInfo.GetValue(@object);
                            // A generic-typed property whose value is enumerable, such as a List
                            // of T, is written as its mapped elements joined by "|". An int?
                            // property is generic but its boxed value is not enumerable, so it
                            // takes the single-value path.
                            if (IsGenericList(@object, propertyInfo))
                            {
                                var list = propertyInfo.GetValue(@object, null) as IEnumerable;
                                var values = new List<string>();
                                foreach (var listObject in list)
                                {
                                    // Elements that map to null are left out of the joined text
                                    // rather than leaving empty slots.
                                    var mappedObject = _mapper.Map(listObject, listObject.GetType(), typeof(string));
                                    if (mappedObject != null)
                                    {
                                        values.Add(mappedObject.ToString());
                                    }
                                }

                                worksheet.Cells[row, col].Value = string.Join("|", values);
                            }
                            else
                            {
                                var mappedObject = _mapper.Map(valueFromObject, propertyInfo.PropertyType, typeof(string));

                                worksheet.Cells[row, col].Value = mappedObject;
                            }
                        }
                        catch (Exception)
                        {
                            worksheet.Cells[row, col].Value = "ERROR";
                            worksheet.Cells[row, col].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            worksheet.Cells[row, col].Style.Fill.BackgroundColor.SetColor(Color.Red);
                        }
                    }
                    else if (propertyInfo.PropertyType.IsGenericType && propertyInfo.PropertyType.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                    {
                        // dynamic lets any Dictionary of two type arguments be iterated with Key
                        // and Value access.
                        dynamic valueFromObject = propertyInfo.GetValue(@object);
                        foreach (var item in valueFromObject)
                        {
                            // Each dictionary entry goes to the column whose header equals its
                            // key, or, for a key read from a sheet (the header text after the
                            // colon), the property name, a colon and the key. First throws when no
                            // such header exists.
                            excelRange = worksheet.Cells["1:1"].First(c => c.Value?.ToString() == item.Key || c.Value?.ToString() == $"{columnName}:{item.Key}");
                            var col = excelRange.Start.Column;
                            // A null entry value leaves whatever the cell already held.
                            if (item.Value != null)
                            {
                                worksheet.Cells[row, col].Value = item.Value;
                            }
                        }
                    }
                }

                // Advances one sheet row per object, whether or not all of its cells were written.
                row++;
            }
        }

        /// <summary>
        /// Reads the property value once more. A null value is not enumerable, so a null list is
        /// handed to the single-value mapping path.
        /// </summary>
        private static bool IsGenericList(object obj, PropertyInfo propertyInfo)
        {
            object val = propertyInfo.GetValue(obj);

            return propertyInfo.PropertyType.IsGenericType && val is IEnumerable;
        }

        /// <summary>
        /// T's sheet is looked up by its generated name, so it has to be one of the sheets the
        /// constructor created or kept.
        /// </summary>
        public void Insert<T>(IEnumerable<T> objects, bool insertFromTheEnd = false)
        {
            var sheetName = GetSheetName(typeof(T));
            var worksheet = _excelPackage.Workbook.Worksheets[sheetName];
            InsertObjects(objects, worksheet, insertFromTheEnd);
        }

        /// <summary>
        /// Deletes every data row of T's sheet whose cell in the named column, as text, is
        /// contained in conditionValues.
        /// </summary>
        public void Remove<T>(string columnName, HashSet<string> conditionValues)
        {
            var sheetName = GetSheetName(typeof(T));
            RemoveObjects(_excelPackage.Workbook.Worksheets[sheetName], columnName, conditionValues);
        }

        private static void RemoveObjects(
            ExcelWorksheet worksheet,
            string columnName,
            HashSet<string> conditionValues
        )
        {
            var end = worksheet.Dimension.Rows;
            // First throws when no header in row 1 matches columnName exactly.
            var col = worksheet.Cells["1:1"].First(c => c.Value?.ToString() == columnName).Start.Column;

            // The loop walks from the bottom up because DeleteRow moves the rows below it up by
            // one. Going top-down, after deleting row 3 the old row 4 would sit at row 3 and be
            // skipped.
            for (var i = end; i >= 2; i--)
            {
                // An empty cell gives null, which matches only if the set itself contains null.
                var cellValue = worksheet.Cells[i, col].Value?.ToString();
                if (conditionValues.Contains(cellValue))
                {
                    worksheet.DeleteRow(i);
                }
            }
        }

        /// <summary>
        /// A sheet that is missing gives an empty sequence instead of an error. worksheetName is
        /// only used to label the import logs.
        /// </summary>
        public IEnumerable<T> Read<T>(WorksheetName worksheetName = WorksheetName.None, List<ImportLog> importLogs = null) where T : new()
        {
            var sheetName = GetSheetName(typeof(T));
            var worksheet = _excelPackage.Workbook.Worksheets[sheetName];

            if (worksheet == null)
            {
                return Enumerable.Empty<T>();
            }

            // With importLogs given, bad cells are logged and reading continues. Without it, the
            // first bad cell throws.
            return ReadObjects<T>(worksheet, worksheetName, importLogs);
        }

        private IEnumerable<T> ReadObjects<T>(
            ExcelWorksheet worksheet,
            WorksheetName worksheetName,
            List<ImportLog> importLogs) where T : new()
        {
            var returnValue = new List<T>();

            var end = worksheet.Dimension.End.Row;
            // The last used column number; it bounds the column loop below.
            var lastColumn = worksheet.Dimension.End.Column;

            var type = typeof(T);
            // Row 1 holds the headers, so i runs from 1 to end-1 and the data row read is i+1. For
            // example, end = 5 reads sheet rows 2 to 5. The skip message below reports the sheet
            // row, i+1.
            for (var i = 1; i < end; i++)
            {
                // Each data row gets a fresh T, filled only from cells whose header names one of
                // T's properties.
                var x = new T();
                var allPropertiesEmpty = true;
                for (var j = 0; j < lastColumn; j++)
                {
                    var headerCell = worksheet.Cells[1, j + 1];
                    if (headerCell?.Value != null)
                    {
                        var propertyName = headerCell.Value.ToString().Trim();
                        // For a dictionary header such as "Attributes:Color", only the part before
                        // the colon, "Attributes", names the property. A plain header is used
                        // unchanged.
                        var columnName = propertyName.Split(':').First();
                        // The header must match a public property name exactly. Other columns,
                        // such as the row-number or status columns added after an import, are
                        // ignored.
                        var propertyInfo = type.GetProperty(columnName);

                        if (propertyInfo != null)
                        {
                            var t = propertyInfo.PropertyType;

                            var cell = worksheet.Cells[i + 1, j + 1];
                            if (cell.Value != null)
                            {
                                var cellValue = cell.Value.ToString().Trim();
                                // Text is trimmed first, so a cell holding only spaces counts as
                                // empty.
                                if (string.IsNullOrEmpty(cellValue) is false)
                                {
                                    allPropertiesEmpty = false;
                                }

                                if (string.IsNullOrEmpty(cellValue) is false && t.IsGenericType &&
                                    t.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                                {
                                    // here property is dictionary. We need to fill it with "extension" difference from propertyName
                                    var dictionaryKey = propertyName[(propertyName.IndexOf(':') + 1)..];
                                    // The dictionary must already exist on the new T, since only
                                    // its entries are set here, outside the try block. A repeated
                                    // key overwrites the earlier value.
                                    dynamic dictionary = propertyInfo.GetValue(x);

                                    dictionary[dictionaryKey] = cellValue;
                                }
                                else if (string.IsNullOrEmpty(cellValue) is false)
                                {
                                    try
                                    {
                                        // A cell that cannot be mapped to the property type is
                                        // either recorded as a failed import log for that sheet
                                        // row, letting the read go on, or, when no log list is
                                        // given, ends the whole read with an ExcelException.
                                        // A date typed into a cell is stored as a number (an OLE
                                        // Automation date) and is mapped from that number.
                                        var mappedValue = cell.Value is double number && (t == typeof(DateTime?) || t == typeof(DateTime))
                                            ? _mapper.Map(number, typeof(double), t)
                                            : _mapper.Map(cellValue, cellValue.GetType(), t);
                                        // A cell that maps successfully replaces the default value
                                        // the new T had for that property.
                                        propertyInfo.SetValue(x, mappedValue);
                                    }
                                    catch (Exception e)
                                    {
                                        if (importLogs is not null)
                                        {
                                            importLogs.Add(new ImportLog
                                            {
                                                Sheet = worksheetName,
                                                Entity = typeof(T).Name,
                                                DateTime = DateTime.UtcNow,
                                                Status = OperationStatus.Failed,
                                                RowNumber = i + 1,
                                                Operation = Operation.Read,
                                                OperationStatusMessage = $"Couldn't interpret value in column {propertyName}"
                                            });
                                        }
                                        else
                                        {
                                            throw new ExcelException(
                                                worksheet.Name,
                                                i + 1,
                                                propertyName,
                                                t,
                                                "Couldn't interpret value in cell",
                                                e);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Only columns tied to a property count here, so a row holding nothing but a
                // status or row number is still skipped. A row with a failed cell is kept, with
                // that property left at its default.
                if (allPropertiesEmpty)
                {
                    _log.LogInformation($"Worksheet {worksheet.Name}, Line {i + 1} is empty - skipping");
                }
                else
                {
                    returnValue.Add(x);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Turns each public property of type into header definitions. Enums get a list of their
        /// member names and bool gets true and false. A Dictionary of string to string gets Yes and
        /// No as its list.
        /// </summary>
        private static IEnumerable<ColumnDefinition> GetColumnDefinitions(
            Type type,
            List<string> columnsFromDictionary = null)
        {
            var columnDefinitions = new List<ColumnDefinition>();
            foreach (var propertyInfo in type.GetProperties())
            {
                string columnName = propertyInfo.Name;
                string[] valueRestrictions = null;
                if (propertyInfo.PropertyType.IsEnum)
                {
                    valueRestrictions = Enum.GetNames(propertyInfo.PropertyType);
                }
                else if (propertyInfo.PropertyType == typeof(bool))
                {
                    valueRestrictions = new[] { "true", "false" };
                }
                else if (propertyInfo.PropertyType.IsGenericType && propertyInfo.PropertyType.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                {
                    // Other dictionary types get dictionary columns without a value list.
                    if (propertyInfo.PropertyType == typeof(Dictionary<string, string>))
                    {
                        valueRestrictions = new[] { "Yes", "No" };
                    }

                    // When extra names are given, the dictionary property produces only the
                    // matching "Property:key" columns and no bare column. For a property Flags and
                    // the names "Flags:A" and "Other:B", only "Flags:A" is added. With no match,
                    // the property gets no column at all.
                    if (columnsFromDictionary != null)
                    {
                        // Extra columns are chosen by prefix: any name starting with the
                        // property name and a colon is taken.
                        var additionalColumnsForDictionary = columnsFromDictionary
                            .Where(x => x.StartsWith(columnName + ":"));

                        foreach (var columnFromDictionary in additionalColumnsForDictionary)
                        {
                            var columnDefinition = new ColumnDefinition
                            {
                                ColumnName = columnFromDictionary, // Columns from dictionary have the form columnName:specific name
                                ValueRestriction = valueRestrictions,
                                Type = typeof(string)
                            };

                            columnDefinitions.Add(columnDefinition);
                        }

                        continue;
                    }

                    // Without extra names, a single "Property:" column is generated, and
                    // ReadObjects takes the text after its colon as the key.
                    columnName = columnName + ":"; // Columns for dictionary should have the form columnName:
                }

                columnDefinitions.Add(new ColumnDefinition
                {
                    ColumnName = columnName,
                    ValueRestriction = valueRestrictions,
                    Type = propertyInfo.PropertyType
                });
            }

            return columnDefinitions;
        }

        /// <summary>
        /// Releases the package. Unsaved changes are not written by this call.
        /// </summary>
        public void Dispose()
        {
            _excelPackage.Dispose();
        }

        /// <summary>
        /// Styles only the header cell, while width and visibility apply to the whole column.
        /// Setting Hidden to false also unhides a reused column, which is why GenerateSheet hides
        /// Id afterwards.
        /// </summary>
        private static void SetColumnStyle(ExcelRange excelRange, ExcelColumn column)
        {
            column.Width = 35;
            column.Hidden = false;
            excelRange.Style.Fill.PatternType = ExcelFillStyle.Solid;
            excelRange.Style.Fill.BackgroundColor.SetColor(Color.DarkSeaGreen);
            excelRange.Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.DarkSlateGray);
            excelRange.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            excelRange.Style.Font.Bold = true;
        }
    }
}
