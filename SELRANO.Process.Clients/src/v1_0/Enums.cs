namespace SELRANO.Process.Clients.v1_0
{
    using System = global::System;

    /// <summary>
    /// Kind of an entity a workflow instance refers to; only the kinds the command line asks for.
    /// </summary>
    public enum SELRANOObjectType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"mainSystem")]
        MainSystem = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 1,
    }

    // Query parameter types of the Process API 1.0 client; the command line sets none of them.

    public enum WorkflowStatus { }

    public enum OrderBy { }

    public enum EntityType { }

    public enum EntityAction { }

    public enum ChangeRequestType { }
}
