/*
 * Returns a local path for a stored file given its id.
 */
using System;
using System.Threading.Tasks;

namespace SELRANO.CLI.Assets.Clients.Interfaces
{
    public interface IFilesCLIClient
    {
        Task<string> GetFilePathAsync(Guid fileId);
    }
}
