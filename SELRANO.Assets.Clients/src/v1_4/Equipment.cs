/*
 * Describes one piece of equipment in JSON: its id and last modification time, its name, Reference
 * links to related parties and systems, item and serial identifiers, lifecycle dates,
 * PropertyValue entries and an optional design object id. Only name and objectOwner must be
 * present on input. Every other member may be absent or null and is omitted from the output when
 * null. ObjectOwner starts as a new Reference, so a freshly constructed instance already has an
 * objectOwner object to write.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Equipment
    {
        /// <summary>
        /// Gets or sets the ID of this equipment.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        /// <summary>
        /// This nullable DateTime is parsed through Newtonsoft.Json's date handling, so the Kind of
        /// the result depends on the serializer's DateTimeZoneHandling setting.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("lastModifiedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets the Name of this equipment.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("name", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        /// <summary>
        /// Manufacturer, Plant, MainSystem, Operator and Owner are all Reference values with
        /// Required.Default. Each stays null when absent and is omitted from the output when null,
        /// unlike ObjectOwner below.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("manufacturer", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Reference Manufacturer { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("plant", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Reference Plant { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("mainSystem", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Reference MainSystem { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("operator", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Reference Operator { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("owner", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Reference Owner { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("type", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; }

        /// <summary>
        /// The identifier strings here are stored as given. No format or uniqueness check happens,
        /// so empty text passes JSON reading.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("itemNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemNumber { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("globalTradeItemNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GlobalTradeItemNumber { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("serialNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SerialNumber { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("series", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Series { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("inventoryNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InventoryNumber { get; set; }

        /// <summary>
        /// The four lifecycle dates are independent nullable values. Nothing here checks their
        /// order, so an end of warranty earlier than its start is accepted.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("dateOfManufacture", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateOfManufacture { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("dateOfInstallation", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateOfInstallation { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("startOfWarranty", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartOfWarranty { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("endOfWarranty", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndOfWarranty { get; set; }

        /// <summary>
        /// When properties is absent, the collection stays null. When it is present, list order
        /// follows the JSON array.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("properties", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PropertyValue> Properties { get; set; }

        /// <summary>
        /// Only the id is held, not a DesignObject, so that object's name and designation are not
        /// part of this payload.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("designObjectId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? DesignObjectId { get; set; }

        /// <summary>
        /// Required.Always makes deserialization throw when objectOwner is missing or null. It also
        /// makes serialization throw if code sets the property to null. The initializer gives every
        /// new instance a Reference, and a value present in the JSON replaces it.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("objectOwner", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public Reference ObjectOwner { get; set; } = new Reference();

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
