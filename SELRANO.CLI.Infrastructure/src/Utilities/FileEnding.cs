/*
 * Appends the .xlsx extension to a file path that lacks it; null or empty paths come back
 * unchanged.
 */
namespace SELRANO.CLI.Infrastructure.Utilities;

public static class FileEnding
{
    public static string EnsureXlsxEnding(string pathToFile)
    {
        if (string.IsNullOrEmpty(pathToFile))
        {
            return pathToFile;
        }
    
        // The check is case-sensitive, so "Book.XLSX" becomes "Book.XLSX.xlsx".
        if (!pathToFile.EndsWith(".xlsx"))
        {
            pathToFile += ".xlsx";
        }

        return pathToFile;
    }
}
