#if !HAS_EMBEDDED_ATTRIBUTE

namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Denotes a type that should only be used as an embedded type in referencing assemblies
    /// and not be exposed as part of the type's public API.
    /// </summary>
    internal sealed class EmbeddedAttribute : System.Attribute
    {
    }
}

#endif
