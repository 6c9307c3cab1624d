/*
 * Reads the workflow instance id from the instanceId environment variable, fetches that instance
 * from the process service, and returns the ids of its input objects whose entity type matches the
 * request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SELRANO.CLI.Application.Exceptions;
using SELRANO.CLI.Assets.Clients.Interfaces;
using SELRANO.Process.Clients.v1_0;

namespace SELRANO.CLI.Assets.Clients
{
    public class ProcessCLIClient : IProcessCLIClient
    {
        private readonly IReadOnlyProcessClient _processClient;

        public ProcessCLIClient(IReadOnlyProcessClient processClient)
        {
            _processClient = processClient;
        }
        
        public async Task<IEnumerable<Guid>> GetEntityIdsFromInstance(SELRANOObjectType entityType)
        {
            var instanceString = Environment.GetEnvironmentVariable("instanceId");
            // A missing or malformed variable yields an empty result instead of an error.
            if (!Guid.TryParse(instanceString, out var instanceId))
            {
                // Instance ID is not verified because CLI be executed in another way.
                return Enumerable.Empty<Guid>();
            }

            var instanceSearch = await _processClient.WorkflowInstancesGetAsync(new List<Guid> { instanceId });
            var instance = instanceSearch.FirstOrDefault();
            // A valid id that the service does not return is treated as an error.
            if (instance == null)
            {
                throw new NotFoundException($"WorkflowInstance is unknown: {instanceId}");
            }

            // The query is lazy, so filtering runs only when the caller enumerates it.
            return instance.InputObjects
                .Where(x => x.Entity == entityType)
                .Select(x => x.Id);
        }
    }
}
