#if !HAS_NULLABLE_ATTRIBUTES

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Specifies that a type or member cannot be set to null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.GenericParameter | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        /// <summary>Initializes the attribute with a flag.</summary>
        public NullableAttribute(byte b) => NullableFlags = new[] { b };
        /// <summary>Initializes the attribute with an array of flags.</summary>
        public NullableAttribute(byte[] b) => NullableFlags = b;

        /// <summary>Read only array of flags to indicate the nullability of various types.</summary>
        public byte[] NullableFlags { get; }
    }
}

#endif
