/*
 * Shared literal values: yes and no text, the Id field name, the word for the latest design
 * version, the introduction sheet name, and names with positions of the import-status and
 * row-number columns.
 */
namespace SELRANO.CLI.Infrastructure.Constants
{
    public static class GeneralConstants
    {
        public const string YES = "Yes";
        public const string NO = "No";
        public const string ID_FIELD = "Id";
        public const string LATEST_DESIGN_VERSION = "latest";
        public const string INTRODUCTION_WORKSHEET_NAME = "Introduction";
        public const string IMPORT_LOGS_COLUMN_NAME = "ImportStatus";
        public const int IMPORT_LOGS_COLUMN_POSITION = 1;
        public const string ROW_NUMBER_COLUMN_NAME = "RowNumber";
        public const int ROW_NUMBER_COLUMN_POSITION = 2;
    }
}
