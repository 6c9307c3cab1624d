/*
 * Describes one node of a classification tree: its identity, labels, codes, colour, ordering and
 * grade. Nodes can be linked in two ways, by nesting in Children and by the parentId Guid, and
 * nothing here keeps the two links consistent with each other.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ClassificationElement
    {
        /// <summary>
        /// Gets or sets the ID of this classification element.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        /// <summary>
        /// Deserialization throws if name is missing or null. The separate DataAnnotations check
        /// also rejects empty text when a validator runs.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("name", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("displayName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DisplayName { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// ParentId is nullable, so a missing key leaves it null, and a null value is left out of
        /// written JSON.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("parentId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ParentId { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("code", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("applierCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplierCode { get; set; }

        /// <summary>
        /// The colour is a nullable enum written as its member name. A null colour is omitted from
        /// the output rather than written as null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("color", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public Color? Color { get; set; }

        /// <summary>
        /// Order is only stored. Nothing here sorts Children by it, so consumers that need ordered
        /// children must sort them themselves.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("order", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Order { get; set; }

        /// <summary>
        /// Grade is a non-nullable double with DisallowNull. An absent key leaves it at 0, a JSON
        /// null throws, and it is written even when it is 0.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("grade", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Grade { get; set; }

        /// <summary>
        /// Children holds items of this same type, so a whole subtree is written and read
        /// recursively. A null list is omitted from the output.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("children", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ClassificationElement> Children { get; set; }

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
