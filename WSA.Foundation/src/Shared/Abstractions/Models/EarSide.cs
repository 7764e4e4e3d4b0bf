namespace WSA.Foundation.Shared.Abstractions.Models
{
    /// <summary>
    /// The ears a hearing system is fitted to.
    /// </summary>
    public enum EarSide
    {
        Unknown,
        None,
        Left,
        Right,
        Both
    }
}
