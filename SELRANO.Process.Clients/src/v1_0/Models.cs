namespace SELRANO.Process.Clients.v1_0
{
    using System = global::System;

    // Data transfer objects of the Process API 1.0. The command line reads only
    // GetWorkflowInstance.InputObjects (Id, Entity); the other types exist so the client compiles.

    public class GetWorkflowInstance
    {
        [Newtonsoft.Json.JsonProperty("inputObjects", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<InputObject> InputObjects { get; set; }
    }

    /// <summary>
    /// One entity a workflow instance was started for.
    /// </summary>
    public class InputObject
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public System.Guid Id { get; set; }

        [Newtonsoft.Json.JsonProperty("entity")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public SELRANOObjectType Entity { get; set; }
    }

    public class WorkflowInstance { }

    public class WorkflowExecutionLog { }

    public class Input { }

    public class WorkflowDefinition { }

    public class GetWorkflowDefinition { }

    public class WorkflowDefinitionExecuteRequest { }

    public class WorkflowDefinitionExecuteResponse { }

    public class InputTemplate { }

    public class Activity { }

    public class InputClassification { }

    public class GetInputClassification { }

    public class InputClassificationElement { }

    public class ChangeRequest { }

    public class GetChangeRequest { }

    public class Comment { }

    public class UpdateReview { }
}
