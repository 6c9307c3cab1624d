namespace SELRANO.Signals.Clients.v1_2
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

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum Color
    {
        [System.Runtime.Serialization.EnumMember(Value = "#96d2e8")]
        _96d2e8 = 0,

        [System.Runtime.Serialization.EnumMember(Value = "#fded95")]
        _fded95 = 1,

        [System.Runtime.Serialization.EnumMember(Value = "#2fa5d1")]
        _2fa5d1 = 2,

        [System.Runtime.Serialization.EnumMember(Value = "#f19797")]
        _f19797 = 3,

        [System.Runtime.Serialization.EnumMember(Value = "#e33e30")]
        _e33e30 = 4,

        [System.Runtime.Serialization.EnumMember(Value = "#9454a0")]
        _9454a0 = 5,

        [System.Runtime.Serialization.EnumMember(Value = "#298d43")]
        _298d43 = 6,

        [System.Runtime.Serialization.EnumMember(Value = "#f7ac2c")]
        _f7ac2c = 7,

        [System.Runtime.Serialization.EnumMember(Value = "#93c6a0")]
        _93c6a0 = 8,

        [System.Runtime.Serialization.EnumMember(Value = "#0f3441")]
        _0f3441 = 9,
    }

}
#pragma warning restore 1591
