/*
 * Contract for reading the ids of a workflow instance's input objects that have a given entity
 * type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SELRANO.Process.Clients.v1_0;

namespace SELRANO.CLI.Designations.Clients.Interfaces
{
    public interface IProcessCLIClient
    {
        Task<IEnumerable<Guid>> GetEntityIdsFromInstance(SELRANOObjectType entityType);
    }
}
