/*
 * Declares the attribute that records nullable reference annotations, defined internally for
 * targets that lack it, with warnings suppressed around it.
 */
#pragma warning disable

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        /// <summary>
        /// One flag covers every type position; the array form holds one flag for each position.
        /// </summary>
        public NullableAttribute(byte b) { this.NullableFlags = new byte[] { b }; }

        public NullableAttribute(byte[] b) { this.NullableFlags = b; }
    }
}
#pragma warning restore
