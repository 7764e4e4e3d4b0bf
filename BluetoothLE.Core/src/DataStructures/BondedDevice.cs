/*
 * Holds a bonded device's raw address bytes, a one-byte handle and its device type; the class is
 * marked obsolete.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.DataStructures
{
    [Obsolete("Not used any more")]
    public class BondedDevice
    {
        public byte[] DeviceAddress;
        public byte DeviceHandle;
        public EnumBondedDeviceType DeviceType;
    }
}
