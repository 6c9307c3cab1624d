/*
 * Declares an empty class with no members or behaviour of its own.
 */
namespace SELRANO.CLI.Infrastructure.Models;

public class Log
{
}
