/*
 * Yields entity ids of one object type taken from a workflow instance.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SELRANO.Process.Clients.v1_0;

namespace SELRANO.CLI.Assets.Clients.Interfaces
{
    public interface IProcessCLIClient
    {
        Task<IEnumerable<Guid>> GetEntityIdsFromInstance(SELRANOObjectType entityType);
    }
}
