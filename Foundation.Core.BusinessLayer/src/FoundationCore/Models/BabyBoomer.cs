namespace Foundation.Core.Models
{
    /// <summary>
    /// Sound boost button of the remote control.
    /// </summary>
    public enum BabyBoomer
    {
        Off = 0,
        Boost = 1,
        Relax = 2,
        Undefined,
        SoundBoost = Boost,
        SoundRelax = Relax
    }
}
