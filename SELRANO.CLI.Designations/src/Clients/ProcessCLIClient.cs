/*
 * Reads the workflow instance id from the instanceId environment variable and fetches that
 * instance from the process service. It returns the ids of the instance's input objects whose
 * entity matches the requested type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SELRANO.CLI.Application.Exceptions;
using SELRANO.Process.Clients.v1_0;

namespace SELRANO.CLI.Designations.Clients
{
    public class ProcessCLIClient : Interfaces.IProcessCLIClient
    {
        private readonly IReadOnlyProcessClient _processClient;

        public ProcessCLIClient(IReadOnlyProcessClient processClient)
        {
            _processClient = processClient;
        }

        public async Task<IEnumerable<Guid>> GetEntityIdsFromInstance(SELRANOObjectType entityType)
        {
            // An absent or unparsable instanceId returns an empty sequence instead of throwing.
            if (!Guid.TryParse(Environment.GetEnvironmentVariable("instanceId"), out var instanceId))
            {
                return Enumerable.Empty<Guid>();
            }

            var instance = (await _processClient.WorkflowInstancesGetAsync(new List<Guid> { instanceId }))
                .FirstOrDefault();

            // A valid id that the process service does not return is treated as an error.
            if (instance == null)
            {
                throw new NotFoundException($"WorkflowInstance is unknown: {instanceId}");
            }

            // The filter is lazy and runs only when the caller enumerates the result.
            return instance.InputObjects.Where(x => x.Entity == entityType).Select(x => x.Id);
        }
    }
}
