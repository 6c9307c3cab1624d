/*
 * Downloads a file by id into the current working directory: metadata supplies the name, a second
 * call supplies the content stream, and the local name is returned.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using SELRANO.CLI.Assets.Clients.Interfaces;
using SELRANO.Files.Clients.v1_3;
using FileResponse = SELRANO.Files.Clients.v1_3.FileResponse;

namespace SELRANO.CLI.Assets.Clients
{
    public class FilesCLIClient : IFilesCLIClient
    {
        private readonly IFilesClient _filesClient;

        public FilesCLIClient(IFilesClient filesClient)
        {
            _filesClient = filesClient;
        }

        public async Task<string> GetFilePathAsync(Guid fileId)
        {
            var fileDefintion = await _filesClient.FilesGetAsync(fileId);
            using var fileResponse = await _filesClient.FilesDataGetAsync(fileId);

            // Keeping only the last path segment places the copy in the working directory;
            // File.Create overwrites any existing file there.
            var fileName = Path.GetFileName(fileDefintion.Name);

            using (var fileStream = File.Create(fileName))
            {
                fileResponse.Stream.CopyTo(fileStream);
            }
            
            return fileName;
        }
    }
}
