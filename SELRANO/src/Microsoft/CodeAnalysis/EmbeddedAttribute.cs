namespace Microsoft.CodeAnalysis;

#if !EMBEDDED
internal sealed class EmbeddedAttribute : Attribute
{ }
#endif
