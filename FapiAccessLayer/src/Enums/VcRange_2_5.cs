namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Five range steps valued 0 to 4, from _0dB up to _32dB.
    /// </summary>
    public enum VcRange_2_5
    {
        _0dB,
        _8dB,
        _16dB,
        _24dB,
        _32dB
    }

}
