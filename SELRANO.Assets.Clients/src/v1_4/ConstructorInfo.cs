/*
 * Carries, as plain data in JSON, the same set of properties that
 * System.Reflection.ConstructorInfo exposes: name, declaring and reflected types, module, custom
 * attributes, metadata token, attribute and flag enums, and many boolean traits. The values are
 * only stored; nothing here computes one from another. It forms a cycle of shapes with
 * CustomAttributeData, which holds a ConstructorInfo, while this class holds a collection of
 * CustomAttributeData. Nested graphs can therefore grow deep.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ConstructorInfo
    {
        /// <summary>
        /// Name and the reference-typed members that follow use Required.Default. Each may be
        /// absent or null on input and is left out of the output when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// DeclaringType and ReflectedType are stored independently, and nothing here checks
        /// whether they match.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("declaringType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Type DeclaringType { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("reflectedType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Type ReflectedType { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("module", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Module Module { get; set; }

        /// <summary>
        /// Each CustomAttributeData item can hold another ConstructorInfo. If an object graph
        /// refers back to an instance already being written, Newtonsoft.Json meets a reference
        /// loop, and under default settings that throws.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("customAttributes", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CustomAttributeData> CustomAttributes { get; set; }

        /// <summary>
        /// Every bool, int and enum property from here on is non-nullable with DisallowNull. A
        /// missing key leaves false, 0 or the enum's zero value, and an explicit JSON null throws.
        /// The value is always written, so the output always contains each of these keys.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("isCollectible", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCollectible { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("metadataToken", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MetadataToken { get; set; }

        /// <summary>
        /// Attributes, MethodImplementationFlags and CallingConvention are written as enum member
        /// names. If one of these enums is a flags type, combined values are written as
        /// comma-separated names and read back in that form.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("attributes", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public MethodAttributes Attributes { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("methodImplementationFlags", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public MethodImplAttributes MethodImplementationFlags { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("callingConvention", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public CallingConventions CallingConvention { get; set; }

        /// <summary>
        /// The Is flags are plain, independent bools. The model does not stop contradictory
        /// combinations such as both IsPublic and IsPrivate being true, so consumers cannot rely on
        /// them being consistent.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("isAbstract", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAbstract { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isConstructor", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsConstructor { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isFinal", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFinal { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isHideBySig", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsHideBySig { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isSpecialName", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSpecialName { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isStatic", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsStatic { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isVirtual", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsVirtual { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isAssembly", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAssembly { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isFamily", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFamily { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isFamilyAndAssembly", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFamilyAndAssembly { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isFamilyOrAssembly", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFamilyOrAssembly { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isPrivate", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPrivate { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isPublic", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPublic { get; set; }

        /// <summary>
        /// The three generic-method flags and ContainsGenericParameters are also independent. For
        /// example, IsConstructedGenericMethod may be true while IsGenericMethod is false.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("isConstructedGenericMethod", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsConstructedGenericMethod { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isGenericMethod", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericMethod { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isGenericMethodDefinition", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericMethodDefinition { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("containsGenericParameters", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ContainsGenericParameters { get; set; }

        /// <summary>
        /// MethodHandle also uses DisallowNull, so an explicit JSON null for it throws. Whether it
        /// is left out when unset depends on whether its type is a class or a struct.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("methodHandle", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public RuntimeMethodHandle MethodHandle { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isSecurityCritical", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecurityCritical { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isSecuritySafeCritical", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecuritySafeCritical { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("isSecurityTransparent", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecurityTransparent { get; set; }

        /// <summary>
        /// MemberType is written by name like the other enums and must not be null in incoming
        /// JSON.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("memberType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public MemberTypes MemberType { get; set; }

    }

}

#pragma warning restore  432
#pragma warning restore 1574
#pragma warning restore 1591
