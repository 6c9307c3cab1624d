/*
 * Downloads a stored file by id and returns the local file name. The file's metadata supplies the
 * name, and its data stream is copied into a new file created in the current working directory.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using SELRANO.Files.Clients.v1_3;

namespace SELRANO.CLI.Designations.Clients
{
    public class FilesCLIClient : Interfaces.IFilesCLIClient
    {
        private readonly IFilesClient _filesClient;

        public FilesCLIClient(IFilesClient filesClient)
        {
            _filesClient = filesClient;
        }

        public async Task<string> GetFilePathAsync(Guid fileId)
        {
            var fileDefinition = await _filesClient.FilesGetAsync(fileId);
            using var response = await _filesClient.FilesDataGetAsync(fileId);
            
            // Only the last path segment of the stored name is kept. File.Create overwrites any
            // existing file with that name.
            var fileName = Path.GetFileName(fileDefinition.Name);

            await using var fileStream = File.Create(fileName);
            await response.Stream.CopyToAsync(fileStream);

            return fileName;
        }
    }
}
