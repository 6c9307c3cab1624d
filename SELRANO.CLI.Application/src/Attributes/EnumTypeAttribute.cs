namespace SELRANO.CLI.Application.Attributes;

/// <summary>
/// Names the enum whose member names a text property holds.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class EnumTypeAttribute : Attribute
{
    public EnumTypeAttribute(Type type)
    {
        Type = type;
    }

    public Type Type { get; }
}
