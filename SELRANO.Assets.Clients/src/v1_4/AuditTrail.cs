/*
 * Holds one audit record in the JSON contract read and written with Newtonsoft.Json: who audited,
 * the entry's state, the field values before and after, and when it was created. Each JsonProperty
 * attribute sets the JSON key and whether the key may be missing or null on input, and
 * NullValueHandling.Ignore leaves null members out of written JSON.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AuditTrail
    {
        /// <summary>
        /// DisallowNull on a non-nullable Guid means a missing key leaves the default value and an
        /// explicit JSON null throws. The value is always written, because a struct is never null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("auditorId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? AuditorId { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("auditorEmail", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuditorEmail { get; set; }

        /// <summary>
        /// The state is written and read as its enum member name, so renaming a member of
        /// AuditEntryState changes the JSON text.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("state", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public AuditEntryState State { get; set; }

        /// <summary>
        /// These values are untyped, so Newtonsoft.Json fills each entry with a primitive or a JSON
        /// token object that matches the incoming JSON. Readers must convert each entry themselves.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("oldValues", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, object> OldValues { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("newValues", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, object> NewValues { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("createdDate", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime CreatedDate { get; set; }

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
