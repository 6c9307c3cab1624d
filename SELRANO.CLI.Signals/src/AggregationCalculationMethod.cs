/*
 * Lists the aggregation methods a Channel can carry, each with an explicitly fixed numeric value.
 */
namespace SELRANO.CLI.Signals
{
    public enum AggregationCalculationMethod
    {
        AVG = 0,
        MIN = 1,
        MAX = 2,
        SDV = 3,
        UNSPECIFIED = 4,
        TRUE_RMS = 5,
        PEAK_FUNDAMENTAL = 6,
        RMS_FUNDAMENTAL = 7,
        PREDICATION = 8,
        RATE = 9,
    }
}
