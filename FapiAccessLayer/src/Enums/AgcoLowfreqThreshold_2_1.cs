namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Low-frequency threshold codes 0 to 7, with off at 0, unchanged from versions 1_3 and 1_5.
    /// </summary>
    public enum AgcoLowfreqThreshold_2_1
    {
        off = 0,
        M12dB = 1,
        M95dB = 2,
        M75dB = 3,
        M6dB = 4,
        M45dB = 5,
        M3dB = 6,
        M15dB = 7,
    }
}
