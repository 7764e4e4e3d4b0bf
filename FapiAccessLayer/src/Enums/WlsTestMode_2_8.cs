namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Three test modes valued 0 to 2, ordered Off, _20ms, _5ms.
    /// </summary>
    public enum WlsTestMode_2_8
    {
        Off,
        _20ms,
        _5ms
    }

}
