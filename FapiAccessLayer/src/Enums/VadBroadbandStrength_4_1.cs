namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Eight strength steps with implicit values 0 to 7, starting from off.
    /// </summary>
    public enum VadBroadbandStrength_4_1
    {
        off,
        _1to5dB,
        _4to5dB,
        _5to8dB,
        _6to12dB,
        _8to15dB,
        _9to16dB,
        _12to24dB,
    }
}
