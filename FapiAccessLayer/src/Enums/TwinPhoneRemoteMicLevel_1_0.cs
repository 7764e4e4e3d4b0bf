namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Ordinals run 0 to 7 in 3 dB steps, from M21dB up to _0dB.
    /// </summary>
    public enum TwinPhoneRemoteMicLevel_1_0
    {
        M21dB, // I had to change -21 to M21 can't have enum names beginning with a '-'
        M18dB,
        M15dB,
        M12dB,
        M9dB,
        M6dB,
        M3dB,
        _0dB
    }

}
