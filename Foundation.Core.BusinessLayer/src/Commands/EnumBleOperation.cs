namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// The GATT operation a BLE command performs.
    /// </summary>
    public enum EnumBleOperation : byte
    {
        OperationWriteCharacteristic = 0,
        Read = 1,
        ReadAndWrite = 2,
        Write = 4,
        // the FAPI commands' name of the write
        WRITE = Write
    }
}
