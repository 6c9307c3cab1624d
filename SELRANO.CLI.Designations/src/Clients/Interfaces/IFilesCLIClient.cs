/*
 * Contract for downloading a file by id and getting back its local path.
 */
using System;
using System.Threading.Tasks;

namespace SELRANO.CLI.Designations.Clients.Interfaces
{
    public interface IFilesCLIClient
    {
        Task<string> GetFilePathAsync(Guid fileId);
    }
}
