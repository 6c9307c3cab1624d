/*
 * Pairs a runtime type with an optional list of extra property names, which stays null when none
 * are given.
 */
namespace SELRANO.CLI.Infrastructure.Models;

public class ExtendedType
{
    public Type Type { get; set; }

    public List<string>? AdditionalProperties { get; set; }

    public ExtendedType(Type type, List<string>? additionalProperties = null)
    {
        Type = type;
        AdditionalProperties = additionalProperties;
    }
}
