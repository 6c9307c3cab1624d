/*
 * Names the action taken on a record: create, update or read.
 */
namespace SELRANO.CLI.Infrastructure.Models
{
    public enum Operation
    {
        Create,
        Update,
        Read
    }
}
