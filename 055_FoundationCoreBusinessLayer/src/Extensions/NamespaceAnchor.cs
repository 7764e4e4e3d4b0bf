namespace Foundation.Core.BusinessLayer.Extensions
{
    /// <summary>
    /// Callers import this namespace (006, 022, 041, 042) without using anything from it; this type
    /// only makes the namespace exist.
    /// </summary>
    internal static class NamespaceAnchor
    {
    }
}
