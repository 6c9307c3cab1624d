/*
 * Implements the "upload" subcommand, which sends a local file to the Files API and can also link
 * it to a processing job. Execute checks the connection options synchronously and throws
 * ArgumentException on the first missing one. ExecuteInternalAsync reads the owner id from the
 * objectOwnerId environment variable and resolves the datatype by name. It then uploads the file
 * under a timestamped name and prints the new file id. After the upload, a job output is created
 * through CreateJobOutputForFileIdAsync only when a job output type name was given and the jobId
 * environment variable parses as a GUID. A failure in that last step is reported on stderr but
 * does not undo or fail the upload.
 */
using System;
using System.CommandLine;
using System.CommandLine.Invocation;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using SELRANO.CLI.Application;
using SELRANO.CLI.Application.Exceptions;
using SELRANO.Files.Clients.v1_3;
using SELRANO.SDK.Clients;
using Microsoft.Extensions.Logging;
using DataProcessingClient = SELRANO.DataProcessing.Clients.v1_2.DataProcessingClient;
using DataProcessingJobOutput = SELRANO.DataProcessing.Clients.v1_2.JobOutput;
using DataProcessingJobOutputType = SELRANO.DataProcessing.Clients.v1_2.JobOutputType;

namespace SELRANO.CLI.Files
{
    public static class Upload
    {

        /// <summary>
        /// Handler parameters are bound by name to the arguments below. Hyphens are ignored and
        /// case does not matter, so "file-name" fills the file name and "jobOutputType-name" fills
        /// the job output type name.
        /// </summary>
        private delegate Task DelegateCommand(
            IConsole console,
            ILogger log,
            ApiOptions options,
            string filename,
            string datatype,
            string jobOutputTypeName
        );

        public static Command Command
        {
            get
            {
                Command command = new Command("upload", "Processes install base data from Excel-file");

                command.AddArgument(new Argument<string>("file-name", "Name of file to upload"));
                command.AddArgument(new Argument<string>("datatype", "Name of datatype"));

                // The default factory returns null, which makes this third argument optional. A
                // null value skips the job-output step.
                command.AddArgument(new Argument<string>("jobOutputType-name", () => null, "Name of job output type"));

                command.Handler = CommandHandler.Create(new DelegateCommand(Execute));

                return command;
            }
        }

        public static Task Execute(
            IConsole console,
            ILogger log,
            ApiOptions options,
            string fileName,
            string datatype,
            string jobOutputTypeName)
        {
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

            return ExecuteInternalAsync(console, options, fileName, datatype, jobOutputTypeName);
        }

        public static async Task ExecuteInternalAsync(
            IConsole console,
            ApiOptions options,
            string fileName,
            string datatype,
            string jobOutputTypeName)
        {                       
            Guid objectOwnerId;
            // If the variable is missing or malformed, a NotFoundException is thrown before any
            // client is created or any file is opened.
            if (!Guid.TryParse(Environment.GetEnvironmentVariable("objectOwnerId"), out objectOwnerId))
            {
                throw new NotFoundException("objectOwnerId is not defined in environment variables list");
            }

            SELRANOClientAuthenticationOptions authConfig = new SELRANOClientAuthenticationOptions(options.Authority, options.ClientId,
                 options.ClientSecret, null);
            FilesClient filesClient =
                new FilesClient(new HttpClient(), options.FilesUrl, authConfig);

            // The server is queried with the given name, and the results are then filtered
            // client-side to an exact, case-insensitive name match. For example, "Sales" matches
            // an entry named "sales". The first match wins.
            DataType dataTypeObj = (await filesClient.DatatypesGetAsync(datatype)).FirstOrDefault(x => string.Equals(x.Name, datatype.ToLower(), StringComparison.OrdinalIgnoreCase));

            if (dataTypeObj == null)
            {
                throw new NotFoundException($"DataType is unknown: {datatype}");
            }
            
            // append timestamp at the end to create unique file name
            var path = AppendDateTime(fileName);

            // The local file is read from the path the user gave, but it is sent under the
            // timestamped name built above.
            using (var stream = File.OpenRead(fileName))
            {
                // A new GUID is generated for each call and passed as the first argument. The
                // datatype id and owner id come from the lookups above.
                var fileId = await filesClient.FilesPostAsync(
                    Guid.NewGuid(),
                    dataTypeObj.Id,
                    objectOwnerId,
                    new FileParameter(stream, path));

                console.Out.Write($"File uploaded. File id: {fileId.Id}");
                            

                // create a job output associated with file
                Guid jobId;
                // Both conditions must hold. A blank type name or an absent or non-GUID jobId
                // silently skips this step.
                if (!string.IsNullOrEmpty(jobOutputTypeName) && Guid.TryParse(Environment.GetEnvironmentVariable("jobId"), out jobId))
                {
                    try
                    {
                        await CreateJobOutputForFileIdAsync(jobOutputTypeName, jobId, fileId.Id.Value, options.DataProcessingUrl, authConfig);
                        // On success the method returns here; the stream is disposed by the
                        // enclosing using block.
                        return;
                    }
                    catch (Exception ex)
                    {
                        // The exception details are not printed. Only the type name is reported,
                        // and the command still completes normally because the upload has already
                        // finished.
                        console.Error.Write($"Job output was not created for JobOutputType with name - {jobOutputTypeName}");
                    }
                }
            }
        }
        /// <summary>
        /// Builds the uploaded name as the base name, an underscore, a timestamp and the original
        /// extension. For example, "data/report.xlsx" becomes "report_&lt;yyyyMMdd_HHmm&gt;.xlsx",
        /// and the directory part is dropped.
        /// </summary>
        static string AppendDateTime(string fileName)
        {
            // Local time at minute precision. Two uploads of the same file within one minute
            // therefore get the same name.
            DateTime now = DateTime.Now;
            string dateTime = now.ToString("yyyyMMdd_HHmm");
            return Path.GetFileNameWithoutExtension(fileName) + "_" + dateTime + Path.GetExtension(fileName);
        }

        /// <summary>
        /// Creates its own DataProcessingClient with the same authentication options as the Files
        /// client. It throws NotFoundException when the job output type name matches nothing.
        /// </summary>
        static async Task CreateJobOutputForFileIdAsync(string jobOutputTypeName, Guid jobId, Guid fileId, string dataProcessingUrl, SELRANOClientAuthenticationOptions sdkClientsConfig)
        {
            var dataProcessingClient = new DataProcessingClient(new HttpClient(), dataProcessingUrl, sdkClientsConfig);
            // This uses the same pattern as the datatype lookup: a server query by name, then the
            // first case-insensitive exact match.
            var jobOutputType = (await dataProcessingClient.JoboutputtypeGetAsync(jobOutputTypeName))
                .FirstOrDefault(x => string.Equals(x.Name, jobOutputTypeName, StringComparison.OrdinalIgnoreCase));

            if (jobOutputType == null)
            {
                throw new NotFoundException($"JobOutputType is unknown: {jobOutputTypeName}");
            }

            // The doubled braces are literal braces in the interpolated string, giving
            // {"fileId":"<guid>"}. A GUID's default format holds only hex digits and hyphens, so
            // it needs no JSON escaping before JObject.Parse.
            var output = $"{{\"fileId\":\"{fileId}\"}}";

            var jobOutput = new DataProcessingJobOutput()
            {
                JobId = jobId,
                JobOutputTypeId = jobOutputType.Id,
                Output = Newtonsoft.Json.Linq.JObject.Parse(output)
            };
             
            // Exceptions from this post propagate to the caller's catch block in
            // ExecuteInternalAsync.
            await dataProcessingClient.JoboutputPostAsync(jobOutput);
        }
    }
}
