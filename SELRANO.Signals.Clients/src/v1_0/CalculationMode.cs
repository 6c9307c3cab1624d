namespace SELRANO.Signals.Clients.v1_0
{
#pragma warning disable 1591

    /// <summary>
    /// The members the CLI's own CalculationMode names; the wire values follow the other enums
    /// of this model (the server's upper-case names in camel case).
    /// </summary>
    public enum CalculationMode
    {
        [System.Runtime.Serialization.EnumMember(Value = "total")]
        Total = 0,

        [System.Runtime.Serialization.EnumMember(Value = "period")]
        Period = 1,

        [System.Runtime.Serialization.EnumMember(Value = "sliding")]
        Sliding = 2,
    }

}
#pragma warning restore 1591
