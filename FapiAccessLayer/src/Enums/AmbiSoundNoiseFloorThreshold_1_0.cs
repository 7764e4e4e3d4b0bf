namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Noise floor threshold presets: Default, AdaptiveProfile and MusicPlus as 0 to 2.
    /// </summary>
    public enum AmbiSoundNoiseFloorThreshold_1_0
    {
        Default = 0,
        AdaptiveProfile = 1,
        MusicPlus = 2,
    }
}
