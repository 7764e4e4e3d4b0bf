namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Eight level-meter configuration sets, each coded one below its set number.
    /// </summary>
    public enum AmbiSoundLevelMeterConfig_1_0
    {
        Set1 = 0,
        Set2 = 1,
        Set3 = 2,
        Set4 = 3,
        Set5 = 4,
        Set6 = 5,
        Set7 = 6,
        Set8 = 7,
    }
}
