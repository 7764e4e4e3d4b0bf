namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Low-frequency threshold codes 0 to 7, where code 0 switches it off.
    /// </summary>
    public enum AgcoLowfreqThreshold_1_3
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
