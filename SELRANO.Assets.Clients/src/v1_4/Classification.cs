/*
 * Describes a classification as a name, a format and a collection of ClassificationElement items,
 * each of which can nest more elements through its own Children. Name and format must be present
 * in incoming JSON, while id and elements are optional.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Classification
    {
        /// <summary>
        /// Gets or sets the ID of this classification.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("name", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        /// <summary>
        /// Required.Always makes deserialization throw when format is missing or null.
        /// StringEnumConverter writes the enum member name, and an unknown name in the input makes
        /// reading fail.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("format", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ClassificationFormat Format { get; set; }

        /// <summary>
        /// When the key is absent, the collection stays null, so code that reads it must check for
        /// null before iterating.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("elements", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ClassificationElement> Elements { get; set; }

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
