namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    /// <summary>
    /// Protocol function of a request element (top five bits of its first word). 0, 1, 12 and 13
    /// are the session functions of the protocol layer.
    /// </summary>
    internal enum FapiFunction : byte
    {
        OpenSlot = 2,
        Lock = 3,
        Unlock = 4,
        StoreSlot = 5,
        CloseSlot = 6,
        GetInput = 7,
        SetInput = 8,
        GetOutput = 9,
        Command = 10
    }
}
