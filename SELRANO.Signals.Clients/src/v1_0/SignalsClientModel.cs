namespace SELRANO.Signals.Clients.v1_0
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Channel
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("channelNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("measurand", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Measurand { get; set; }

        [Newtonsoft.Json.JsonProperty("measurementUnit", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string MeasurementUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("aggregationCalculationMethod", Required = Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public AggregationCalculationMethod AggregationCalculationMethod { get; set; }

        [Newtonsoft.Json.JsonProperty("aggregationPeriod", Required = Newtonsoft.Json.Required.Always)]
        public int AggregationPeriod { get; set; }

        [Newtonsoft.Json.JsonProperty("calculationMode", Required = Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public CalculationMode CalculationMode { get; set; }

        [Newtonsoft.Json.JsonProperty("calculationIntervalType", Required = Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public CalculationIntervalType CalculationIntervalType { get; set; }

        [Newtonsoft.Json.JsonProperty("objectOwnerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ObjectOwnerId { get; set; }

        [Newtonsoft.Json.JsonProperty("lastModifiedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastModifiedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("mainSystemId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid MainSystemId { get; set; }

        [Newtonsoft.Json.JsonProperty("assignedElementId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.Guid AssignedElementId { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ChannelCommon
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("channelNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("measurand", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Measurand { get; set; }

        [Newtonsoft.Json.JsonProperty("measurementUnit", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string MeasurementUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("aggregationCalculationMethod", Required = Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public AggregationCalculationMethod AggregationCalculationMethod { get; set; }

        [Newtonsoft.Json.JsonProperty("aggregationPeriod", Required = Newtonsoft.Json.Required.Always)]
        public int AggregationPeriod { get; set; }

        [Newtonsoft.Json.JsonProperty("calculationMode", Required = Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public CalculationMode CalculationMode { get; set; }

        [Newtonsoft.Json.JsonProperty("calculationIntervalType", Required = Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public CalculationIntervalType CalculationIntervalType { get; set; }

        [Newtonsoft.Json.JsonProperty("objectOwnerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? ObjectOwnerId { get; set; }

        [Newtonsoft.Json.JsonProperty("lastModifiedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? LastModifiedDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Signal
    {
        [Newtonsoft.Json.JsonProperty("channelNumber", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string ChannelNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("measurement", Required = Newtonsoft.Json.Required.Always)]
        public double Measurement { get; set; }

        /// <summary>
        /// EPOCH timestamp in seconds.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(0D, 2147483647D)]
        public long Timestamp { get; set; }

        [Newtonsoft.Json.JsonProperty("fractionOfSecond", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 16777215)]
        public int FractionOfSecond { get; set; }

        [Newtonsoft.Json.JsonProperty("timestampQuality", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 255)]
        public int TimestampQuality { get; set; }

        [Newtonsoft.Json.JsonProperty("quality", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Quality { get; set; }

        [Newtonsoft.Json.JsonProperty("angle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Angle { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum AggregationCalculationMethod
    {
        [System.Runtime.Serialization.EnumMember(Value = "avg")]
        Avg = 0,

        [System.Runtime.Serialization.EnumMember(Value = "min")]
        Min = 1,

        [System.Runtime.Serialization.EnumMember(Value = "max")]
        Max = 2,

        [System.Runtime.Serialization.EnumMember(Value = "sdv")]
        Sdv = 3,

        [System.Runtime.Serialization.EnumMember(Value = "unspecified")]
        Unspecified = 4,

        [System.Runtime.Serialization.EnumMember(Value = "truE_RMS")]
        TruE_RMS = 5,

        [System.Runtime.Serialization.EnumMember(Value = "peaK_FUNDAMENTAL")]
        PeaK_FUNDAMENTAL = 6,

        [System.Runtime.Serialization.EnumMember(Value = "rmS_FUNDAMENTAL")]
        RmS_FUNDAMENTAL = 7,

        [System.Runtime.Serialization.EnumMember(Value = "predication")]
        Predication = 8,

        [System.Runtime.Serialization.EnumMember(Value = "rate")]
        Rate = 9,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CalculationIntervalType
    {
        [System.Runtime.Serialization.EnumMember(Value = "ms")]
        Ms = 0,

        [System.Runtime.Serialization.EnumMember(Value = "peR_CYCLE")]
        PeR_CYCLE = 1,

        [System.Runtime.Serialization.EnumMember(Value = "cycle")]
        Cycle = 2,

        [System.Runtime.Serialization.EnumMember(Value = "day")]
        Day = 3,

        [System.Runtime.Serialization.EnumMember(Value = "week")]
        Week = 4,

        [System.Runtime.Serialization.EnumMember(Value = "month")]
        Month = 5,

        [System.Runtime.Serialization.EnumMember(Value = "year")]
        Year = 6,
    }

}
#pragma warning restore 1591
