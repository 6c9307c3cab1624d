namespace SELRANO.CLI.Application.Exceptions;
/// <summary>
/// Unknown comes last, so the numeric values of Insert and Update stay 0 and 1.
/// </summary>
public enum ImportAction
{
    Insert,
    Update,
    Unknown
}

/// <summary>
/// Member order fixes the numeric values.
/// </summary>
public enum ObjectType
{
    Organization,
    Plant,
    MainSystem,
    Equipment,
    Channels,
    Designations,
}
