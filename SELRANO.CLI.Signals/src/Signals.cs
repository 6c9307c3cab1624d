/*
 * Builds the parent "signals" command grouping generate, export and import; each access constructs
 * fresh command instances.
 */
using System.CommandLine;

namespace SELRANO.CLI.Signals;

public static class Signals
{
    public static Command Command
    {
        get
        {
            var command = new Command("signals", "Import/export or process channels data from Excel-file");
            command.AddCommand(Generate.Command);
            command.AddCommand(Export.Command);
            command.AddCommand(Import.Command);
            return command;
        }
    }
}
