namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Offset presets Default, MusicPlus and NoisyEnv, coded 0 to 2.
    /// </summary>
    public enum AmbiSoundOffset_1_0
    {
        Default = 0,
        MusicPlus = 1,
        NoisyEnv = 2,
    }
}
