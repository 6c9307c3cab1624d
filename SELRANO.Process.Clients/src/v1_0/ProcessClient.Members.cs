using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using SELRANO.SDK.Clients;

namespace SELRANO.Process.Clients.v1_0
{
    /// <summary>
    /// Constructor and the members of the Process API 1.0 client that the generated part lacks,
    /// each one request through the shared helper of SELRANOClientBase.
    /// </summary>
    public partial class ProcessClient
    {
        public ProcessClient(HttpClient httpClient, string baseUrl, SELRANOClientAuthenticationOptions options) : base(httpClient, baseUrl, options, "1.0") { }

        public virtual Task WorkflowInstancesDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"WorkflowInstances/{id}", null, cancellationToken);

        public virtual Task<WorkflowInstance> WorkflowInstancesGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<WorkflowInstance>(HttpMethod.Get, $"WorkflowInstances/{id}", null, cancellationToken);

        public virtual Task WorkflowDefinitionsDeleteAsync(Guid definitionId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"WorkflowDefinitions/{definitionId}", null, cancellationToken);

        public virtual Task WorkflowDefinitionsParametersDeleteAsync(Guid id, Guid parameterId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"WorkflowDefinitions/{id}/Parameters/{parameterId}", null, cancellationToken);

        public virtual Task<InputTemplate> WorkflowDefinitionsParametersGetAsync(Guid id, Guid parameterId, CancellationToken cancellationToken = default)
            => SendAsync<InputTemplate>(HttpMethod.Get, $"WorkflowDefinitions/{id}/Parameters/{parameterId}", null, cancellationToken);

        public virtual Task InputClassificationsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"InputClassifications/{id}", null, cancellationToken);

        public virtual Task<InputClassification> InputClassificationsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<InputClassification>(HttpMethod.Get, $"InputClassifications/{id}", null, cancellationToken);

        public virtual Task InputClassificationsElementsDeleteAsync(Guid inputClassificationId, Guid elementId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"InputClassifications/{inputClassificationId}/Elements/{elementId}", null, cancellationToken);

        public virtual Task<ICollection<WorkflowExecutionLog>> WorkflowInstancesExecutionLogsAsync(Guid workflowInstanceId, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<WorkflowExecutionLog>>(HttpMethod.Get, $"WorkflowInstances/{workflowInstanceId}/ExecutionLogs", null, cancellationToken, ("skip", skip), ("take", take));

        public virtual Task<ICollection<Input>> WorkflowInstancesParametersAsync(Guid id, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Input>>(HttpMethod.Get, $"WorkflowInstances/{id}/Parameters", null, cancellationToken, ("skip", skip), ("take", take));

        public virtual Task<ICollection<GetWorkflowDefinition>> WorkflowDefinitionsGetAsync(Guid? definitionId = null, string name = null, string metadataFilter = null, SELRANOObjectType? inputEntity = null, VersionFilter? version = null, int? versionNumber = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetWorkflowDefinition>>(HttpMethod.Get, "WorkflowDefinitions", null, cancellationToken, ("definitionId", definitionId), ("name", name), ("metadataFilter", metadataFilter), ("inputEntity", inputEntity), ("version", version), ("versionNumber", versionNumber), ("skip", skip), ("take", take));

        public virtual Task<WorkflowDefinition> WorkflowDefinitionsPostAsync(WorkflowDefinition body = null, CancellationToken cancellationToken = default)
            => SendAsync<WorkflowDefinition>(HttpMethod.Post, "WorkflowDefinitions", body, cancellationToken);

        public virtual Task<WorkflowDefinition> WorkflowDefinitionsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<WorkflowDefinition>(HttpMethod.Get, $"WorkflowDefinitions/{id}", null, cancellationToken);

        public virtual Task<ICollection<InputTemplate>> WorkflowDefinitionsParametersGetAsync(Guid id, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<InputTemplate>>(HttpMethod.Get, $"WorkflowDefinitions/{id}/Parameters", null, cancellationToken, ("skip", skip), ("take", take));

        public virtual Task<InputTemplate> WorkflowDefinitionsParametersPostAsync(Guid id, InputTemplate body = null, CancellationToken cancellationToken = default)
            => SendAsync<InputTemplate>(HttpMethod.Post, $"WorkflowDefinitions/{id}/Parameters", body, cancellationToken);

        public virtual Task<InputTemplate> WorkflowDefinitionsParametersPutAsync(Guid id, InputTemplate body = null, CancellationToken cancellationToken = default)
            => SendAsync<InputTemplate>(HttpMethod.Put, $"WorkflowDefinitions/{id}/Parameters", body, cancellationToken);

        public virtual Task<ICollection<Activity>> ActivitiesAsync(string category = null, string type = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Activity>>(HttpMethod.Get, "Activities", null, cancellationToken, ("category", category), ("type", type), ("skip", skip), ("take", take));

        public virtual Task<ICollection<GetInputClassification>> InputClassificationsGetAsync(string name = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetInputClassification>>(HttpMethod.Get, "InputClassifications", null, cancellationToken, ("name", name), ("skip", skip), ("take", take));

        public virtual Task<InputClassification> InputClassificationsPostAsync(InputClassification body = null, CancellationToken cancellationToken = default)
            => SendAsync<InputClassification>(HttpMethod.Post, "InputClassifications", body, cancellationToken);

        public virtual Task<InputClassification> InputClassificationsPutAsync(InputClassification body = null, CancellationToken cancellationToken = default)
            => SendAsync<InputClassification>(HttpMethod.Put, "InputClassifications", body, cancellationToken);

        public virtual Task<ICollection<InputClassificationElement>> InputClassificationsElementsGetAsync(Guid inputClassificationId, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<InputClassificationElement>>(HttpMethod.Get, $"InputClassifications/{inputClassificationId}/Elements", null, cancellationToken);

        public virtual Task<InputClassificationElement> InputClassificationsElementsPostAsync(Guid inputClassificationId, InputClassificationElement body = null, CancellationToken cancellationToken = default)
            => SendAsync<InputClassificationElement>(HttpMethod.Post, $"InputClassifications/{inputClassificationId}/Elements", body, cancellationToken);

        public virtual Task<InputClassificationElement> InputClassificationsElementsPutAsync(Guid inputClassificationId, InputClassificationElement body = null, CancellationToken cancellationToken = default)
            => SendAsync<InputClassificationElement>(HttpMethod.Put, $"InputClassifications/{inputClassificationId}/Elements", body, cancellationToken);

        public virtual Task<ICollection<GetChangeRequest>> ChangeRequestsGetAsync(Guid? objectOwnerId = null, ChangeRequestType? changeRequestType = null, Guid? entityId = null, EntityType? entityType = null, EntityType? linkedEntityType = null, EntityAction? entityAction = null, StatusExtended? status = null, Guid? correlationId = null, Guid? reviewerId = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetChangeRequest>>(HttpMethod.Get, "ChangeRequests", null, cancellationToken, ("objectOwnerId", objectOwnerId), ("changeRequestType", changeRequestType), ("entityId", entityId), ("entityType", entityType), ("linkedEntityType", linkedEntityType), ("entityAction", entityAction), ("status", status), ("correlationId", correlationId), ("reviewerId", reviewerId), ("skip", skip), ("take", take));

        public virtual Task<ChangeRequest> ChangeRequestsPostAsync(ChangeRequest body = null, CancellationToken cancellationToken = default)
            => SendAsync<ChangeRequest>(HttpMethod.Post, "ChangeRequests", body, cancellationToken);

        public virtual Task<ChangeRequest> ChangeRequestsPutAsync(ChangeRequest body = null, CancellationToken cancellationToken = default)
            => SendAsync<ChangeRequest>(HttpMethod.Put, "ChangeRequests", body, cancellationToken);

        public virtual Task WorkflowInstancesCancellationAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Post, $"WorkflowInstances/{id}/Cancellation", null, cancellationToken);

        public virtual Task<WorkflowDefinitionExecuteResponse> WorkflowDefinitionsExecutionAsync(Guid definitionId, WorkflowDefinitionExecuteRequest body = null, CancellationToken cancellationToken = default)
            => SendAsync<WorkflowDefinitionExecuteResponse>(HttpMethod.Post, $"WorkflowDefinitions/{definitionId}/Execution", body, cancellationToken);

        public virtual Task<InputClassification> InputClassificationsDuplicationAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<InputClassification>(HttpMethod.Post, $"InputClassifications/{id}/Duplication", null, cancellationToken);

        public virtual Task<ChangeRequest> ChangeRequestsCommentsAsync(Guid changeRequestId, Comment body = null, CancellationToken cancellationToken = default)
            => SendAsync<ChangeRequest>(HttpMethod.Post, $"ChangeRequests/{changeRequestId}/Comments", body, cancellationToken);

        public virtual Task<UpdateReview> ChangeRequestsReviewsAsync(Guid changeRequestId, UpdateReview body = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateReview>(HttpMethod.Put, $"ChangeRequests/{changeRequestId}/Reviews", body, cancellationToken);
    }
}
