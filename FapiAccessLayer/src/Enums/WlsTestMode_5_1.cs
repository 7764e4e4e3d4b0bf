namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Three test modes: Off is 0, audiolow 1 and audiohigh 2.
    /// </summary>
    public enum WlsTestMode_5_1
    {
        Off,
        audiolow,
        audiohigh
    }

}
