/*
 * Carries one channel between the clients and the Signals API as JSON, using Newtonsoft
 * attributes. The alias makes CalculationMode the v1_0 enum, so both versions share one set of
 * wire values for it. Members marked Required.Always must be present and non-null when JSON is
 * read, or deserialization throws. The nullable ids and the date are left out of the JSON when
 * they are null.
 */
using CalculationMode = SELRANO.Signals.Clients.v1_0.CalculationMode;

namespace SELRANO.Signals.Clients.v1_2
{
#pragma warning disable 1591

    /// <summary>
    /// The v1_0 channel with this version's enums; the CLI maps to it as Contracts.Channel.
    /// </summary>
    public class Channel
    {
        /// <summary>
        /// Left out of the JSON when null, so a channel whose Id was never set is written with no
        /// "id" field at all.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("channelNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelNumber { get; set; }

        /// <summary>
        /// Required.Always: reading JSON that lacks this field or holds null fails, and writing a
        /// null Measurand fails as well.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("measurand", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Measurand { get; set; }

        [Newtonsoft.Json.JsonProperty("measurementUnit", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string MeasurementUnit { get; set; }

        /// <summary>
        /// StringEnumConverter writes this enum as a string rather than as its number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("aggregationCalculationMethod", Required = Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public AggregationCalculationMethod AggregationCalculationMethod { get; set; }

        /// <summary>
        /// A plain int, so an unset period is sent as 0 instead of being left out.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("aggregationPeriod", Required = Newtonsoft.Json.Required.Always)]
        public int AggregationPeriod { get; set; }

        /// <summary>
        /// Through StringEnumConverter this is written as "total", "period" or "sliding", the
        /// EnumMember values of the v1_0 enum, instead of 0, 1 or 2.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("calculationMode", Required = Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public CalculationMode CalculationMode { get; set; }

        [Newtonsoft.Json.JsonProperty("calculationIntervalType", Required = Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public CalculationIntervalType CalculationIntervalType { get; set; }

        /// <summary>
        /// Optional, like Id: nothing is written when it is null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("objectOwnerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ObjectOwnerId { get; set; }

        [Newtonsoft.Json.JsonProperty("lastModifiedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// A non-nullable Guid, so unlike ObjectOwnerId it is always written, whether or not it was
        /// set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("mainSystemId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid MainSystemId { get; set; }

        [Newtonsoft.Json.JsonProperty("assignedElementId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid AssignedElementId { get; set; }
    }

}
#pragma warning restore 1591
