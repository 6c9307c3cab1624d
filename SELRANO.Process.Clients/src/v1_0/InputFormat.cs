namespace SELRANO.Process.Clients.v1_0
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum InputFormat
    {
        [System.Runtime.Serialization.EnumMember(Value = @"noInput")]
        NoInput = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"text")]
        Text = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"longText")]
        LongText = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"boolean")]
        Boolean = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"integer")]
        Integer = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"decimal")]
        Decimal = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"date")]
        Date = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"classification")]
        Classification = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"multiselectClassification")]
        MultiselectClassification = 8,
    }

}
