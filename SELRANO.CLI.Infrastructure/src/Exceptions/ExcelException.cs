/*
 * Carries a spreadsheet error that, besides the message and inner exception, can record the tab,
 * row, column and expected type of the failing cell, and prints them as extra lines in ToString.
 */
using System.Runtime.Serialization;
using System.Text;

namespace SELRANO.CLI.Infrastructure.Exceptions;

[Serializable]
public class ExcelException : Exception
{
    private readonly string _tabName;
    
    private readonly int? _rowNumber;
    
    private readonly string _columnName;

    private readonly Type _expectedType;
    
    protected ExcelException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public ExcelException(string tabName, int? rowNumber, string columnName, Type expectedType, string message, Exception exception) : base(message, exception)
    {
        _tabName = tabName;
        _rowNumber = rowNumber;
        _columnName = columnName;
        _expectedType = expectedType;
    }

    public ExcelException(string message, Exception exception = null) : base(message, exception)
    {
    }

    /// <summary>
    /// Prints only the message and the four location lines, with no stack trace or inner exception;
    /// values not set by the shorter constructors print as empty, e.g. "Row: " with nothing after
    /// it.
    /// </summary>
    public override string ToString()
    {
        var result = new StringBuilder();

        result.AppendLine($"{Message}");
        result.AppendLine($"Tab: {_tabName}");
        result.AppendLine($"Row: {_rowNumber}");
        result.AppendLine($"Cell: {_columnName}");
        result.AppendLine($"Format: {_expectedType?.Name}");

        return result.ToString();
    }
}
