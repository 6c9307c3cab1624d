/*
 * Groups the download and upload subcommands under a "files" parent command. A fresh tree is built
 * on each access.
 */
using System.CommandLine;

namespace SELRANO.CLI.Files
{
    public static class Files
    {
        public static Command Command
        {
            get
            {
                Command command = new Command("files", "Download, Upload and Update files");
                command.AddCommand(Download.Command);
                command.AddCommand(Upload.Command);
                return command;
            }
        }
    }
}
