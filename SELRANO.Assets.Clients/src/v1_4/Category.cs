/*
 * Describes a category with an optional id, a name that must be given and an optional sort order,
 * following the same JSON rules as the other models in this namespace.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Category
    {
        /// <summary>
        /// Gets or sets the ID of this category.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        /// <summary>
        /// Required.Always makes deserialization throw when name is missing or null. The
        /// DataAnnotations Required attribute is a separate check that only validators run, and it
        /// also rejects empty or whitespace text.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("name", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("order", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Order { get; set; }

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
