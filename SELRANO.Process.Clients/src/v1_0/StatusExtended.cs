namespace SELRANO.Process.Clients.v1_0
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum StatusExtended
    {
        [System.Runtime.Serialization.EnumMember(Value = @"created")]
        Created = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"pending")]
        Pending = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"abandoned")]
        Abandoned = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"approved")]
        Approved = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"applied")]
        Applied = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"declined")]
        Declined = 5,
    }

}
