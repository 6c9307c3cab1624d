/*
 * Defines the "generate" command, which writes an empty designations workbook to a path that must
 * be given. It registers no API options and builds DesignationsService with only a logger and a
 * mapper, so it needs no credentials or URLs.
 */
using SELRANO.CLI.Application;
using SELRANO.CLI.Designations.Clients;
using SELRANO.CLI.Infrastructure.Excel;
using SELRANO.CLI.Infrastructure.Utilities;
using AutoMapper;
using Microsoft.Extensions.Logging;
using System.CommandLine;
using System.CommandLine.Invocation;

namespace SELRANO.CLI.Designations
{
    public static class Generate
    {
        public delegate void CommandDelegate(ILogger log, IConsole console, string pathtofile);

        public static Command Command
        {
            get
            {
                var command = new Command("generate", "Generates an empty Excel-file for designations v2");
                // This argument has no default value, unlike the path arguments of import and
                // export.
                command.AddArgument(new Argument<string>("path-to-file"));
                command.Handler = CommandHandler.Create((CommandDelegate)Execute);
                return command;
            }
        }

        public static void Execute(ILogger log, IConsole console, string pathtofile)
        {
            pathtofile = FileEnding.EnsureXlsxEnding(pathtofile);

            var mapperConfig = new MapperConfiguration(cfg => cfg.AddProfile<MappingProfile>());
            IMapper mapper = mapperConfig.CreateMapper();

            // The API client and process client are null here; GenerateFile is the only service
            // call, and it runs synchronously.
            DesignationsService designationsService = new DesignationsService(log, null, mapper, null);
            designationsService.GenerateFile(pathtofile);

            console.Out.Write($"Generated file with path: {pathtofile}");
        }
    }
}
