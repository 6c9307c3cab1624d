/*
 * Interval types a Channel's calculation can use, with fixed numeric values.
 */
namespace SELRANO.CLI.Signals
{
    public enum CalculationIntervalType
    {
        MS = 0,
        PER_CYCLE = 1,
        CYCLE = 2,
        DAY = 3,
        WEEK = 4,
        MONTH = 5,
        YEAR = 6,
    }
}
