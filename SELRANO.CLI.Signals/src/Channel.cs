using SELRANO.CLI.Application.Attributes;

namespace SELRANO.CLI.Signals;

/// <summary>
/// One row of the Channels worksheet. The EnumType attributes name the enum each column's values come
/// from.
/// </summary>
public class Channel
{
    public string Id { get; set; }
    [EnumType(typeof(AggregationCalculationMethod))]
    public AggregationCalculationMethod AggregationCalculationMethod { get; set; }
    public int AggregationPeriod { get; set; }
    [EnumType(typeof(CalculationMode))]
    public CalculationMode CalculationMode { get; set; }
    [EnumType(typeof(CalculationIntervalType))]
    public CalculationIntervalType CalculationIntervalType { get; set; }
    public string MeasurementUnit { get; set; }
    public string Measurand { get; set; }
    public string MainSystemId { get; set; }
    public string AssignedElementId { get; set; }
}
