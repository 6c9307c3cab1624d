/*
 * Groups an attribute type, a ConstructorInfo and two argument collections into one JSON object.
 * It links the related models together: ConstructorArguments holds CustomAttributeTypedArgument
 * items, NamedArguments holds CustomAttributeNamedArgument items, and ConstructorInfo in turn
 * holds a collection of this type.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CustomAttributeData
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("attributeType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Type AttributeType { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("constructor", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConstructorInfo Constructor { get; set; }

        /// <summary>
        /// Both argument collections are optional and may be null. When they are read from a JSON
        /// array, Newtonsoft.Json fills a list in array order, so positional order is kept.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("constructorArguments", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CustomAttributeTypedArgument> ConstructorArguments { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("namedArguments", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CustomAttributeNamedArgument> NamedArguments { get; set; }

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
