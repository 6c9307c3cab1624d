/*
 * Holds one named argument as a member reference, the member's name, an isField flag and a typed
 * value, which wraps an ArgumentType and a Value.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CustomAttributeNamedArgument
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("memberInfo", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public MemberInfo MemberInfo { get; set; }

        /// <summary>
        /// CustomAttributeTypedArgument is a class, so an absent key leaves TypedValue null and a
        /// null value is omitted on output. Because of DisallowNull, an explicit JSON null throws.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("typedValue", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomAttributeTypedArgument TypedValue { get; set; }

        /// <summary>
        /// MemberName and MemberInfo are separate fields, and nothing here keeps them in step.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("memberName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MemberName { get; set; }

        /// <summary>
        /// A missing isField reads as false.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("isField", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsField { get; set; }

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
