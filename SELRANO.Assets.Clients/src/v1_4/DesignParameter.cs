/*
 * Pairs a design parameter id with an enabled flag, as listed in Design.Parameters.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class DesignParameter
    {
        /// <summary>
        /// Gets or sets the ID of this design parameter.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        /// <summary>
        /// A missing isEnabled leaves false, so a parameter sent without it reads as disabled. An
        /// explicit null throws, and false is still written out.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("isEnabled", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsEnabled { get; set; }

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
