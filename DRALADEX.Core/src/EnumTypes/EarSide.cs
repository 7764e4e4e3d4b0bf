namespace DRALADEX.Core.EnumTypes
{
    /// <summary>
    /// The ear(s) a setting, a stored value or a paired hearing aid belongs to.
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
