// Types the v1_4 files name but no v1_4 file defines. Those that stand in v1_5 with the same shape
// are reached by alias; the reflection-named members of the JSON mirror DTOs (TypeInfo, PropertyInfo,
// ConstructorInfo, CustomAttribute*) resolve to the System.Reflection types, as nothing reads them.
global using FileParameter = SELRANO.SDK.Clients.FileParameter;
global using LayoutKind = SELRANO.Assets.Clients.v1_5.LayoutKind;
global using PropertyAttributes = SELRANO.Assets.Clients.v1_5.PropertyAttributes;
global using OrganisationType = SELRANO.Assets.Clients.v1_5.OrganizationType;
global using Assembly = System.Reflection.Assembly;
global using EventInfo = System.Reflection.EventInfo;
global using FieldInfo = System.Reflection.FieldInfo;
global using MemberInfo = System.Reflection.MemberInfo;
global using MethodBase = System.Reflection.MethodBase;
global using MethodInfo = System.Reflection.MethodInfo;
global using Module = System.Reflection.Module;

namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Organization
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        [JsonProperty("name", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore, ItemConverterType = typeof(StringEnumConverter))]
        public System.Collections.Generic.ICollection<OrganisationType> Type { get; set; }

        [JsonProperty("mainPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MainPhone { get; set; }

        [JsonProperty("otherPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OtherPhone { get; set; }

        [JsonProperty("primaryContact", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrimaryContact { get; set; }

        [JsonProperty("email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }

        [JsonProperty("webSite", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Uri WebSite { get; set; }

        [JsonProperty("address", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Location Address { get; set; } = new Location();

        [JsonProperty("objectOwner", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public Reference ObjectOwner { get; set; } = new Reference();

        [JsonProperty("properties", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PropertyValue> Properties { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class MainSystem
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        [JsonProperty("name", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        [JsonProperty("instance", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Instance { get; set; }

        [JsonProperty("serialNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SerialNumber { get; set; }

        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("series", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Series { get; set; }

        [JsonProperty("operationalSince", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? OperationalSince { get; set; }

        [JsonProperty("dateOfManufacture", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DateOfManufacture { get; set; }

        [JsonProperty("startOfWarranty", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? StartOfWarranty { get; set; }

        [JsonProperty("endOfWarranty", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? EndOfWarranty { get; set; }

        [JsonProperty("address", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Location Address { get; set; } = new Location();

        [JsonProperty("objectOwner", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Reference ObjectOwner { get; set; }

        [JsonProperty("operator", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Reference Operator { get; set; }

        [JsonProperty("owner", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Reference Owner { get; set; }

        [JsonProperty("manufacturer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Reference Manufacturer { get; set; }

        [JsonProperty("plant", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Reference Plant { get; set; }

        [JsonProperty("design", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Design Design { get; set; }

        [JsonProperty("properties", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PropertyValue> Properties { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Location
    {
        [JsonProperty("street1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Street1 { get; set; }

        [JsonProperty("street2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Street2 { get; set; }

        [JsonProperty("city", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string City { get; set; }

        [JsonProperty("postalCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PostalCode { get; set; }

        [JsonProperty("country", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Country { get; set; }

        [JsonProperty("region", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Region { get; set; }

        [JsonProperty("latitude", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Latitude { get; set; }

        [JsonProperty("longitude", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Longitude { get; set; }
    }

    /// <summary>The kind of record a property definition applies to; compared by name with PropertyDefinition.ApplicationRule.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ApplicationRule
    {
        [System.Runtime.Serialization.EnumMember(Value = @"organization")]
        Organization = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"plant")]
        Plant = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"mainSystem")]
        MainSystem = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"equipment")]
        Equipment = 3,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ClassificationFormat
    {
        [System.Runtime.Serialization.EnumMember(Value = @"hierarchy")]
        Hierarchy = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"scale")]
        Scale = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"radio")]
        Radio = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"dropdown")]
        Dropdown = 3,
    }

    // Named by the interfaces or AuditTrail only; nothing reads their members.
    public enum AuditEntryState { }

    public class GetClassifications { }

    public class GetFileDefinition { }

    public class MainSystemDesignObjects { }

    public class PropertiesInstructionImage { }
}
