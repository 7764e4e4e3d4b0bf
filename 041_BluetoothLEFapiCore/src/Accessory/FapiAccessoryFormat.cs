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
        Other
    }
}
