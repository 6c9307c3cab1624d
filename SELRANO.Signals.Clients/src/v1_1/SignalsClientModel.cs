namespace SELRANO.Signals.Clients.v1_1
{
#pragma warning disable 1591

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
