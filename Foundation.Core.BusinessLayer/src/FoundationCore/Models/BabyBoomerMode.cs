namespace Foundation.Core.Models
{
    /// <summary>
    /// Sound boost mode state; the value is the hearing aid's step.
    /// </summary>
    public enum BabyBoomerMode
    {
        Off = 0,
        Boost = 1,
        Relax = 2,
        MaskMode = 3
    }
}
