namespace SELRANO.Assets.Clients.v1_5
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CallingConventions
    {

        [System.Runtime.Serialization.EnumMember(Value = @"standard")]
        Standard = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"varArgs")]
        VarArgs = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"any")]
        Any = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"hasThis")]
        HasThis = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"explicitThis")]
        ExplicitThis = 4,
    }
}
