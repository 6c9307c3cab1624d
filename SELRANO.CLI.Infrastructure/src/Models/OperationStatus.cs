/*
 * Two-state outcome of an operation: it either succeeded or failed.
 */
namespace SELRANO.CLI.Infrastructure.Models
{
    public enum OperationStatus
    {
        Success,
        Failed
    }
}
