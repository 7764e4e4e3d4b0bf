/*
 * BLE operation kinds; Write is 0 and so the default.
 */
namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumBleOperation
    {
        Write,
        OperationWriteCharacteristic
    }
}
