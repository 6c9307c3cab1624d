namespace SELRANO.Process.Clients.v1_0
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IProcessClient
    {
        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WorkflowInstancesDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.WorkflowInstance> WorkflowInstancesGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WorkflowDefinitionsDeleteAsync(System.Guid definitionId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WorkflowDefinitionsParametersDeleteAsync(System.Guid id, System.Guid parameterId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.InputTemplate> WorkflowDefinitionsParametersGetAsync(System.Guid id, System.Guid parameterId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task InputClassificationsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.InputClassification> InputClassificationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task InputClassificationsElementsDeleteAsync(System.Guid inputClassificationId, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.InputClassificationElement> InputClassificationsElementsGetAsync(System.Guid inputClassificationId, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ChangeRequestsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.GetChangeRequest> ChangeRequestsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SELRANO.Process.Clients.v1_0.GetWorkflowInstance>> WorkflowInstancesGetAsync(System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Guid? workflowDefinitionId = null, SELRANO.Process.Clients.v1_0.WorkflowStatus? workflowStatus = null, SELRANO.Process.Clients.v1_0.SELRANOObjectType? inputEntity = null, SELRANO.Process.Clients.v1_0.OrderBy? orderBy = null, System.Guid? createdById = null, System.DateTime? dateOfCreationFrom = null, System.DateTime? dateOfCreationTo = null, string searchTerm = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SELRANO.Process.Clients.v1_0.WorkflowExecutionLog>> WorkflowInstancesExecutionLogsAsync(System.Guid workflowInstanceId, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SELRANO.Process.Clients.v1_0.Input>> WorkflowInstancesParametersAsync(System.Guid id, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SELRANO.Process.Clients.v1_0.GetWorkflowDefinition>> WorkflowDefinitionsGetAsync(System.Guid? definitionId = null, string name = null, string metadataFilter = null, SELRANO.Process.Clients.v1_0.SELRANOObjectType? inputEntity = null, SELRANO.Process.Clients.v1_0.VersionFilter? version = null, int? versionNumber = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.WorkflowDefinition> WorkflowDefinitionsPostAsync(SELRANO.Process.Clients.v1_0.WorkflowDefinition body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.WorkflowDefinition> WorkflowDefinitionsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SELRANO.Process.Clients.v1_0.InputTemplate>> WorkflowDefinitionsParametersGetAsync(System.Guid id, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.InputTemplate> WorkflowDefinitionsParametersPostAsync(System.Guid id, SELRANO.Process.Clients.v1_0.InputTemplate body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.InputTemplate> WorkflowDefinitionsParametersPutAsync(System.Guid id, SELRANO.Process.Clients.v1_0.InputTemplate body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SELRANO.Process.Clients.v1_0.Activity>> ActivitiesAsync(string category = null, string type = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SELRANO.Process.Clients.v1_0.GetInputClassification>> InputClassificationsGetAsync(string name = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.InputClassification> InputClassificationsPostAsync(SELRANO.Process.Clients.v1_0.InputClassification body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.InputClassification> InputClassificationsPutAsync(SELRANO.Process.Clients.v1_0.InputClassification body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SELRANO.Process.Clients.v1_0.InputClassificationElement>> InputClassificationsElementsGetAsync(System.Guid inputClassificationId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.InputClassificationElement> InputClassificationsElementsPostAsync(System.Guid inputClassificationId, SELRANO.Process.Clients.v1_0.InputClassificationElement body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.InputClassificationElement> InputClassificationsElementsPutAsync(System.Guid inputClassificationId, SELRANO.Process.Clients.v1_0.InputClassificationElement body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SELRANO.Process.Clients.v1_0.GetChangeRequest>> ChangeRequestsGetAsync(System.Guid? objectOwnerId = null, SELRANO.Process.Clients.v1_0.ChangeRequestType? changeRequestType = null, System.Guid? entityId = null, SELRANO.Process.Clients.v1_0.EntityType? entityType = null, SELRANO.Process.Clients.v1_0.EntityType? linkedEntityType = null, SELRANO.Process.Clients.v1_0.EntityAction? entityAction = null, SELRANO.Process.Clients.v1_0.StatusExtended? status = null, System.Guid? correlationId = null, System.Guid? reviewerId = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.ChangeRequest> ChangeRequestsPostAsync(SELRANO.Process.Clients.v1_0.ChangeRequest body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.ChangeRequest> ChangeRequestsPutAsync(SELRANO.Process.Clients.v1_0.ChangeRequest body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task WorkflowInstancesCancellationAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.WorkflowDefinitionExecuteResponse> WorkflowDefinitionsExecutionAsync(System.Guid definitionId, SELRANO.Process.Clients.v1_0.WorkflowDefinitionExecuteRequest body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.InputClassification> InputClassificationsDuplicationAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.ChangeRequest> ChangeRequestsCommentsAsync(System.Guid changeRequestId, SELRANO.Process.Clients.v1_0.Comment body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.Common.v1_0.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.Process.Clients.v1_0.UpdateReview> ChangeRequestsReviewsAsync(System.Guid changeRequestId, SELRANO.Process.Clients.v1_0.UpdateReview body = null, System.Threading.CancellationToken cancellationToken = default);

    }
}
