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
        WRITE = 3,
        Write = 4
    }
}
