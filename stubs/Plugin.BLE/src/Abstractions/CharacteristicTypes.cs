// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.CharacteristicPropertyType and
// CharacteristicWriteType (GATT characteristic properties and write mode).
using System;

namespace Plugin.BLE.Abstractions
{
    [Flags]
    public enum CharacteristicPropertyType
    {
        Broadcast = 1,
        Read = 2,
        WriteWithoutResponse = 4,
        Write = 8,
        Notify = 16,
        Indicate = 32
    }

    public enum CharacteristicWriteType
    {
        Default,
        WithResponse,
        WithoutResponse
    }
}
