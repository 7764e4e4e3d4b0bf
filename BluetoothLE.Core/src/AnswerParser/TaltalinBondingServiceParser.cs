/*
 * Turns an 8-byte bonded-device record into a BondedDevice. Byte 0 is the handle, byte 1 the
 * device type and bytes 2 to 7 the six-byte address. A null array or one of any other length
 * yields null.
 */
using System;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;

#pragma warning disable 612
namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    [Obsolete("Not used any more", false)]
    public class TaltalinBondingServiceParser
    {
        public BondedDevice ParseBondedDevice(byte[] data)
        {
            if(data != null && data.Length == 8)
            {
                BondedDevice devList = new BondedDevice();
                // Enum.Parse gets the byte as a decimal string, so it maps by numeric value and
                // also accepts numbers that have no named member.
                devList.DeviceType = (EnumBondedDeviceType)Enum.Parse(typeof(EnumBondedDeviceType), data[1].ToString());
                devList.DeviceHandle = data[0];
                devList.DeviceAddress = new byte[] { data[2], data[3], data[4], data[5], data[6], data[7] };
                return devList;
            }
            return null;
        }
    }
}
#pragma warning restore 612
