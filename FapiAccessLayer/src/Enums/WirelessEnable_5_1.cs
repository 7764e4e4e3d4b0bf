namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// A two-state switch with Off at value 0 and On at 1.
    /// </summary>
    public enum WirelessEnable_5_1
    {
        Off,
        On
    }

}
