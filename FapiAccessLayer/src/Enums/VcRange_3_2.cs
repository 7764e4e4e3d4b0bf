namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Five range steps valued 0 to 4, running from _0dB to _32dB.
    /// </summary>
    public enum VcRange_3_2
    {
        _0dB,
        _8dB,
        _16dB,
        _24dB,
        _32dB
    }

}
