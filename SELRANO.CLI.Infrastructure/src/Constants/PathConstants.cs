/*
 * Gives the relative file name of the import log workbook.
 */
namespace SELRANO.CLI.Infrastructure.Constants
{
    public static class PathConstants
    {
        public const string ImportLogsFilePath = "ImportLogs.xlsx";
    }
}
