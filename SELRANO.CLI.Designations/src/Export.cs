/*
 * Defines the "export" command, which writes designation data from the Designations API into an
 * Excel workbook, with help from a process client. The Command getter adds the shared API options,
 * an optional --only tab filter and a path argument, and binds Execute as the handler. Execute
 * normalizes the path and checks the required settings synchronously. ExecuteInternalAsync then
 * builds the authenticated clients and an AutoMapper mapper and passes them to
 * DesignationsService.Export.
 */
using System;
using System.CommandLine;
using System.CommandLine.Invocation;
using System.Threading.Tasks;
using SELRANO.CLI.Application;
using SELRANO.CLI.Application.Exceptions;
using SELRANO.CLI.Designations.Clients;
using SELRANO.CLI.Infrastructure.Excel;
using SELRANO.CLI.Infrastructure.Utilities;
using SELRANO.Designations.Clients.v1_1;
using SELRANO.Files.Clients.v1_3;
using SELRANO.Process.Clients.v1_0;
using SELRANO.SDK.Clients;
using AutoMapper;
using Microsoft.Extensions.Logging;
using System.Net.Http;

namespace SELRANO.CLI.Designations
{
    public static class Export
    {
        /// <summary>
        /// The explicit delegate type lets the method group be passed to CommandHandler.Create.
        /// System.CommandLine binds options and arguments to its parameter names, so renaming a
        /// parameter breaks binding.
        /// </summary>
        private delegate Task CommandDelegate(IConsole console, ILogger log, ApiOptions options, string pathToFile, DesignationsObjectType? only);


        public static Command Command
        {
            get
            {
                var command = new Command("export", "Export designation information to Excel-file");
                SELRANO.CLI.Application.CommandExtensions.AddBaseAPIOptions(command);
                // Without --only, the nullable only parameter stays null and is passed to Export
                // unchanged.
                command.AddOption(new Option("--only", "If specified, only this tab of the excel sheet will be exported")
                {
                     Argument = new Argument<DesignationsObjectType>("tabname")
                });
                // Used when no path is given; Execute still passes it through EnsureXlsxEnding.
                command.AddArgument(new Argument<string>("path-to-file", () => "Designations.xlsx"));
                command.Handler = CommandHandler.Create((CommandDelegate)Execute);
                return command;
            }
        }

        private static Task Execute(IConsole console, ILogger log, ApiOptions options, string pathToFile, DesignationsObjectType? only)
        {
            pathToFile = FileEnding.EnsureXlsxEnding(pathToFile);

            // Each required setting is checked before any client is created, so a missing value
            // fails with a ConfigurationException naming that setting and no request is sent.
            // Execute is not async, so these exceptions are thrown directly rather than through
            // the returned task.
            if (string.IsNullOrEmpty(options.Authority))
                throw new ConfigurationException(nameof(options.Authority), $"Value is not specified");

            if (string.IsNullOrEmpty(options.ClientId))
                throw new ConfigurationException(nameof(options.ClientId), $"Value is not specified");

            if (string.IsNullOrEmpty(options.ClientSecret))
                throw new ConfigurationException(nameof(options.ClientSecret), $"Value is not specified");

            if (string.IsNullOrEmpty(options.DesignationsUrl))
                throw new ConfigurationException(nameof(options.DesignationsUrl), $"Value is not specified");

            if (string.IsNullOrEmpty(options.ProcessUrl))
                throw new ConfigurationException(nameof(options.ProcessUrl), $"Value is not specified");

            return ExecuteInternalAsync(console, log, options, pathToFile, only);
        }

        private static async Task ExecuteInternalAsync(IConsole console, ILogger log, ApiOptions options, string pathToFile, DesignationsObjectType? only)
        {
            var authenticationOptions = new SELRANOClientAuthenticationOptions(options.Authority, options.ClientId, options.ClientSecret);
            // Both service clients share one set of client credentials, but each gets its own
            // HttpClient.
            var designationsClient = new SELRANO.Designations.Clients.v1_1.DesignationsClient(new HttpClient(), options.DesignationsUrl, authenticationOptions);
            var processClient = new ProcessCLIClient(new ProcessClient(new HttpClient(), options.ProcessUrl, authenticationOptions));

            // The mapper is built from MappingProfile on every run, with the same setup as in
            // Import and Generate.
            var mapperConfig = new MapperConfiguration(cfg => cfg.AddProfile<MappingProfile>());
            IMapper mapper = mapperConfig.CreateMapper();

            var apiClient = new SELRANO.CLI.Designations.Clients.DesignationsClient(designationsClient, log);

            DesignationsService designationsService = new DesignationsService(log, apiClient, mapper, processClient);
            await designationsService.Export(pathToFile, only);

            // Written only after the awaited export completes; Write adds no trailing newline.
            console.Out.Write($"Designation information was exported to {pathToFile}");
        }
    }
}
