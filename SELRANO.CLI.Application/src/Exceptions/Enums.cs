namespace SELRANO.CLI.Application.Exceptions;
/// <summary>
/// Unknown comes last, so the numeric values of Create and Update stay 0 and 1.
/// </summary>
public enum ImportAction
{
    Create,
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
    Channel,
    Designations,
}
