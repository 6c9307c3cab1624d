namespace SELRANO.Identity.Clients.v1_0
{
    using System = global::System;

    public class User
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("userName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserName { get; set; }
    }
}
