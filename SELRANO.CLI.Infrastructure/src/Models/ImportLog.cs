/*
 * Holds one import log record: the worksheet and row an entity came from, the operation applied to
 * it, its time, and its resulting status and message.
 */
namespace SELRANO.CLI.Infrastructure.Models;

public class ImportLog
{
    public WorksheetName Sheet { get; set; }
    
    public int RowNumber { get; set; }
    
    public string Entity { get; set; }
    
    public Operation Operation { get; set; }

    public DateTime DateTime { get; set; }

    public OperationStatus Status { get; set; }

    public string OperationStatusMessage { get; set; }
}
