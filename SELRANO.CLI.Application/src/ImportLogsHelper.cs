/*
 * Builds or updates an Excel report next to an imported workbook. If a report already exists, its
 * earlier import logs are read, the data sheets are copied into it again from the original file,
 * and it is saved. Otherwise the original file is copied as the new report. The report is then
 * reopened with the Log and ImportLog types, log entries and row numbers are written, and it is
 * saved once more.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SELRANO.CLI.Infrastructure.Constants;
using SELRANO.CLI.Infrastructure.Excel;
using SELRANO.CLI.Infrastructure.Models;
using AutoMapper;
using Microsoft.Extensions.Logging;

namespace SELRANO.CLI.Application;
public static class ImportLogsHelper
{
    public static void InsertLogs(
        string originalFilePath,
        string logsFilePath,
        List<ImportLog> importLogs,
        List<Type> serviceModelTypes,
        HashSet<string> worksheetNames,
        ILogger logger,
        IMapper mapper)
    {
        // Stays empty when no report exists yet, so the first run starts with no earlier logs.
        var existingLogs = new List<ImportLog>();
        if (File.Exists(logsFilePath))
        {
            using (var logFileManager = new ExcelManager(logsFilePath, logger, mapper))
            {
                // Earlier logs are read before the worksheets are copied in, and are inserted
                // again later, so entries from earlier runs carry into the rewritten report.
                existingLogs = logFileManager.Read<ImportLog>().ToList();

                using (var originalFileManager = new ExcelManager(originalFilePath, logger, mapper))
                {
                    logFileManager.CopyWorksheets(serviceModelTypes, originalFileManager);
                    logFileManager.SaveFile();
                }
            }
        }
        else
        {
            // The first report is a full copy of the original, overwriting any file at that path.
            File.Copy(originalFilePath, logsFilePath, true);
        }

        using (var reportFileManager = new ExcelManager(logsFilePath, logger, mapper, ServiceType.None, new ExtendedType(typeof(Log)), new ExtendedType(typeof(ImportLog))))
        {
            InsertImportLogs(existingLogs, importLogs, reportFileManager, serviceModelTypes, worksheetNames);
            InsertRowNumbers(reportFileManager, serviceModelTypes);
            reportFileManager.SaveFile();
        }
    }

    /// <summary>
    /// Order matters: earlier logs go in first, then the log column is created if needed and filled
    /// from importLogs, then stored entries for the given worksheet names are removed, and the new
    /// logs are added last.
    /// </summary>
    private static void InsertImportLogs(
        List<ImportLog> existingLogs,
        List<ImportLog> importLogs,
        ExcelManager reportFileManager,
        List<Type> serviceModelTypes,
        HashSet<string> worksheetNames)
    {
        const string columnName = GeneralConstants.IMPORT_LOGS_COLUMN_NAME;
        const int newColumnIndex = GeneralConstants.IMPORT_LOGS_COLUMN_POSITION;

        reportFileManager.Insert(existingLogs, false);

        reportFileManager.InsertColumnIfNotExists(columnName, newColumnIndex, serviceModelTypes);

        reportFileManager.InsertLogs(importLogs, newColumnIndex, serviceModelTypes);

        reportFileManager.Remove<ImportLog>("Sheet", worksheetNames);

        reportFileManager.Insert(importLogs, true);
    }

    /// <summary>
    /// Adds the row-number column at its fixed position if it is missing, then fills it on each
    /// worksheet of the given model types.
    /// </summary>
    private static void InsertRowNumbers(
        ExcelManager reportFileManager,
        List<Type> serviceModelTypes)
    {
        const string columnName = GeneralConstants.ROW_NUMBER_COLUMN_NAME;
        const int newColumnIndex = GeneralConstants.ROW_NUMBER_COLUMN_POSITION;

        reportFileManager.InsertColumnIfNotExists(columnName, newColumnIndex, serviceModelTypes);
        reportFileManager.InsertRowNumbers(newColumnIndex, serviceModelTypes);
    }
}
