/*
 * Builds the "designations" parent command, which groups the import, export and generate
 * subcommands; each read of Command creates a new Command instance.
 */
using System.CommandLine;
namespace SELRANO.CLI.Designations
{
    public static class Designations
    {
        public static Command Command
        {
            get
            {
                var command = new Command("designations", "Administrate designations");
                command.AddCommand(Import.Command);
                command.AddCommand(Export.Command);
                command.AddCommand(Generate.Command);
                return command;
            }
        }
    }
}
