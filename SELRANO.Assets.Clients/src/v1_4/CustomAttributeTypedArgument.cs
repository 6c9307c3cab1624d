/*
 * Pairs an argument type with an untyped value for use by the custom-attribute models.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CustomAttributeTypedArgument
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("argumentType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Type ArgumentType { get; set; }

        /// <summary>
        /// Value is declared as object, so Newtonsoft.Json fills it with a primitive or a JSON
        /// token object based on the incoming JSON. ArgumentType is not used to convert it.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("value", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public object Value { get; set; }

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
