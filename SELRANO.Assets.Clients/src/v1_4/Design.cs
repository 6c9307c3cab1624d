/*
 * Describes a design by id, name, optional version and an alwaysLatestVersion flag, together with
 * DesignParameter items that each carry an id and an enabled flag. Only the two non-nullable
 * members are always written.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Design
    {
        /// <summary>
        /// Gets or sets the ID of this design.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Version is nullable and independent of AlwaysLatestVersion. No rule between them is
        /// enforced, so a version number may arrive together with alwaysLatestVersion set to true.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("version", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Version { get; set; }

        /// <summary>
        /// A missing key leaves the flag false, an explicit JSON null throws, and the flag is
        /// always written, even when it is false.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("alwaysLatestVersion", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AlwaysLatestVersion { get; set; }

        /// <summary>
        /// When parameters is absent, the collection stays null, so callers must check it before
        /// iterating.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("parameters", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DesignParameter> Parameters { get; set; }

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
