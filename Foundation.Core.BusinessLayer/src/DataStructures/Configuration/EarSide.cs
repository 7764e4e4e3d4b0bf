namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    /// <summary>
    /// Ear(s) of the paired hearing system.
    /// </summary>
    public enum EarSide
    {
        None = 0,
        Left,
        Right,
        Both
    }
}
