/*
 * Defines the "import" command, which reads designation data from an Excel workbook and sends it
 * to the Designations API through DesignationsService.Import. The workbook comes from a local path
 * argument or, when the fileId environment variable holds a GUID, from the Files API, whose result
 * then replaces the path. Execute checks settings and option combinations synchronously.
 * ExecuteInternalAsync then creates the authenticated clients, resolves the file and runs the
 * import.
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
using SELRANO.SDK.Clients;
using AutoMapper;
using Microsoft.Extensions.Logging;
using System.Net.Http;
using SELRANO.Files.Clients.v1_3;
using System.IO;

namespace SELRANO.CLI.Designations
{
    public static class Import
    {
        /// <summary>
        /// Parameter names must match the option and argument names for System.CommandLine binding;
        /// from binds to --from.
        /// </summary>
        private delegate Task CommandDelegate(IConsole console, ILogger log, ApiOptions options, string pathtofile, DesignationsObjectType? only, int? from);

        public static Command Command
        {
            get
            {
                var command = new Command("import", "Import designation information from Excel-file");
                SELRANO.CLI.Application.CommandExtensions.AddBaseAPIOptions(command);
                command.AddOption(new Option("--only", "If specified, only this tab of the excel sheet will be imported")
                {
                     Argument = new Argument<DesignationsObjectType>("tabname")
                });
                // Execute accepts --from only together with --only, so a starting line always
                // refers to a single tab.
                command.AddOption(new Option("--from", "If specified, import starts from this line")
                {
                     Argument = new Argument<int>("linenumber")
                });
                // The path defaults to null so that the file can come from the fileId environment
                // variable instead.
                command.AddArgument(new Argument<string>("path-to-file", () => null));
                command.Handler = CommandHandler.Create((CommandDelegate)Execute);
                return command;
            }
        }

        internal static Task Execute(IConsole console, ILogger log, ApiOptions options, string pathToFile, DesignationsObjectType? only, int? from)
        {
            pathToFile = FileEnding.EnsureXlsxEnding(pathToFile);

            if (string.IsNullOrEmpty(options.Authority))
                throw new ConfigurationException(nameof(options.Authority), $"Value is not specified");

            if (string.IsNullOrEmpty(options.ClientId))
                throw new ConfigurationException(nameof(options.ClientId), $"Value is not specified");

            if (string.IsNullOrEmpty(options.ClientSecret))
                throw new ConfigurationException(nameof(options.ClientSecret), $"Value is not specified");

            if (string.IsNullOrEmpty(options.DesignationsUrl))
                throw new ConfigurationException(nameof(options.DesignationsUrl), $"Value is not specified");

            // Import needs FilesUrl rather than the ProcessUrl that Export checks, because it uses
            // no process client.
            if (string.IsNullOrEmpty(options.FilesUrl))
                throw new ConfigurationException(nameof(options.FilesUrl), $"Value is not specified");

            // For example, --from 10 on its own throws ArgumentException, while --only with --from
            // 10 passes this check.
            if (from != null && only == null)
                throw new ArgumentException("argument from can only be used in combination with only", nameof(from));

            // If the variable is missing or is not a GUID, TryParse leaves fileId as Guid.Empty,
            // and the download in ExecuteInternalAsync is skipped.
            var parseable = Guid.TryParse(Environment.GetEnvironmentVariable("fileId"), out Guid fileId);

            // At least one source is needed. If both are given, the downloaded file is used,
            // because ExecuteInternalAsync overwrites the path.
            if (string.IsNullOrEmpty(pathToFile) && !parseable)
                throw new ConfigurationException("File", $"Neither File name nor fileId is not specified");

            return ExecuteInternalAsync(console, log, options, pathToFile, fileId, only, from);
        }

        internal static async Task ExecuteInternalAsync(IConsole console, ILogger log, ApiOptions options, string pathToFile, Guid fileId, DesignationsObjectType? only, int? from)
        {
            var authenticationOptions = new SELRANOClientAuthenticationOptions(options.Authority, options.ClientId, options.ClientSecret);
            var designationsClient = new SELRANO.Designations.Clients.v1_1.DesignationsClient(new HttpClient(), options.DesignationsUrl, authenticationOptions);
            var filesClient = new FilesClient(new HttpClient(), options.FilesUrl, authenticationOptions);

            var mapperConfig = new MapperConfiguration(cfg => cfg.AddProfile<MappingProfile>());
            IMapper mapper = mapperConfig.CreateMapper();

            // Fetch the file if a fileId is specified.
            if (fileId != Guid.Empty)
            {
                // Downloads the file through the Files API and replaces any path passed by the
                // user with the path returned by GetFilePathAsync.
                var filesClientCLIClient = new FilesCLIClient(filesClient);
                pathToFile = await filesClientCLIClient.GetFilePathAsync(fileId);
            }

            var apiClient = new SELRANO.CLI.Designations.Clients.DesignationsClient(designationsClient, log);

            // No process client is passed for import.
            DesignationsService designationsService = new DesignationsService(log, apiClient, mapper, null);
            await designationsService.Import(pathToFile, only, from);

            // Printed only if Import finished without throwing.
            console.Out.Write($"Designation information is updated!");
        }
    }
}
