namespace SELRANO.Process.Clients.v1_0
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum VersionFilter
    {
        [System.Runtime.Serialization.EnumMember(Value = @"allVersions")]
        AllVersions = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"draft")]
        Draft = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"latest")]
        Latest = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"published")]
        Published = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"latestOrPublished")]
        LatestOrPublished = 4,
    }

}
