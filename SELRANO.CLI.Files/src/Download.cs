/*
 * Implements the "download" subcommand, which saves one file from the Files API to local disk.
 * Execute checks the file-id argument and the API connection options and throws ArgumentException
 * before any network call. It then hands off to ExecuteInternalAsync, which builds an
 * authenticated FilesClient and picks the target filename. If --output is absent, that filename
 * comes from the file's metadata. The file's data stream is then copied into a local file and the
 * resulting path is printed.
 */
using System;
using System.CommandLine;
using System.CommandLine.Invocation;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using SELRANO.CLI.Application;
using SELRANO.Files.Clients.v1_3;
using SELRANO.SDK.Clients;
using Microsoft.Extensions.Logging;

namespace SELRANO.CLI.Files
{
    public static class Download
    {

        /// <summary>
        /// CommandHandler.Create binds handler parameters by name, so fileId must match the
        /// "file-id" argument and output must match the "--output" option. If either side is
        /// renamed, the value arrives as null.
        /// </summary>
        private delegate Task DelegateCommand(
            IConsole console,
            ILogger log,
            ApiOptions options,
            string fileId,
            string output);

        /// <summary>
        /// A new Command instance is built on every read of this property, so callers that read it
        /// twice get two separate trees.
        /// </summary>
        public static Command Command
        {
            get
            {
            	 Command command = new Command("download", "Processes install base data from Excel-file");

                command.AddBaseAPIOptions();

                command.AddArgument(new Argument<string>("file-id", "ID of file stored in Files API"));

                command.AddOption(new Option(
                    aliases: new[]{"-o","--output"},
                    "Set the filename of the downloaded file")
                {
                    Argument = new Argument<string>("output-filename")
                });

                command.Handler = CommandHandler.Create(new DelegateCommand(Execute));

                return command;
            }
        }

        private static Task Execute(
            IConsole console,
            ILogger log,
            ApiOptions options,
            string fileId,
            string output)
        {
            Guid fileGuid;
            // A value that is not a GUID is rejected here, before any authentication or HTTP
            // request happens.
            if (!Guid.TryParse(fileId, out fileGuid))
            {
                throw new ArgumentException("file-id is not correct");
            }                        
            // The checks run in a fixed order, so only the first missing setting is reported.
            if (string.IsNullOrEmpty(options.Authority))
            {
                throw new ArgumentException("Authority is not specified");
            }

            if (string.IsNullOrEmpty(options.ClientId))
            {
                throw new ArgumentException("ClientId is not specified");
            }

            if (string.IsNullOrEmpty(options.ClientSecret))
            {
                throw new ArgumentException("ClientSecret is not specified");
            }

            if (string.IsNullOrEmpty(options.FilesUrl))
            {
                throw new ArgumentException("FilesUrl is not specified");
            }            

            return ExecuteInternalAsync(console, options, fileGuid, output);
        }

        private static async Task ExecuteInternalAsync(
            IConsole console,
            ApiOptions options,
            Guid fileGuid,
            string output
           )
        {
            SELRANOClientAuthenticationOptions authConfig = new SELRANOClientAuthenticationOptions(options.Authority, options.ClientId,
                 options.ClientSecret, null);
            FilesClient filesClient =
                new FilesClient(new HttpClient(), options.FilesUrl, authConfig);

            // An empty or absent --output falls back to the API's stored name. Path.GetFileName
            // drops any directory part of that name, so the file lands in the current working
            // directory.
            string filePath = output;

            // retrieve the file name automatically as the name of file in the API if none is given
            if(string.IsNullOrEmpty(filePath))
                filePath = Path.GetFileName((await filesClient.FilesGetAsync(fileGuid)).Name);

            // download the file
            FileResponse response = await filesClient.FilesDataGetAsync(fileGuid);

            // File.Create overwrites an existing file of the same name. The response stream is
            // copied synchronously inside the async method.
            using(var fileStream = File.Create(filePath))
                response.Stream.CopyTo(fileStream);

            // Write adds no trailing newline.
            console.Out.Write($"File downloaded. File name: {filePath}");
        }
    }
}
