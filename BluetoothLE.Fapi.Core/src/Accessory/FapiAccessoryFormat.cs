namespace BluetoothLE.Fapi.Core.Accessory
{
    /// <summary>
    /// Only RGBA8888 passes the decoder's format check.
    /// </summary>
    public enum FapiAccessoryFormat
    {
        None = 0,
        Unknown,
        RGBA8888,
        Other,

        // the app's name for the one supported 32 bit format
        Bgra8888 = RGBA8888
    }
}
