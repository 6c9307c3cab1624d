/*
 * Builds the "config" command group, whose only subcommand, "generate", writes an empty
 * config.json through ConfigurationHelper.GenerateConfigFile. Both getters build new Command
 * objects on every read.
 */
using SELRANO.CLI.Application;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.CommandLine;
using System.CommandLine.Invocation;

namespace SELRANO.CLI.ConsoleApp.Commands
{
    public static class Configuration
    {
        public static Command Command
        {
            get
            {
                // A new command tree is made on each access, so Program adds it to the parser
                // once.
                var configCommand = new Command("config", "Endpoint and credentials configuration");
                configCommand.AddCommand(GenerateCommand);
                return configCommand;
            }
        }

        public static Command GenerateCommand
        {
            get
            {
                return new Command("generate", "Generates an empty config.json")
                {
                    Handler = CommandHandler.Create(
                        (ILogger log, IConfigurationRoot configurationRoot) =>
                        {
                            ConfigurationHelper.GenerateConfigFile();
                        }
                )};
            }
        }
    }
}
