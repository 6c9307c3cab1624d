/*
 * Calculation modes selectable for a Channel, each with a fixed value.
 */
namespace SELRANO.CLI.Signals
{
    public enum CalculationMode
    {
        TOTAL = 0,
        PERIOD = 1,
        SLIDING = 2,
    }
}
