/*
 * Holds one bonded device's address, handle and device type, and formats the three into a single
 * line for logs.
 */
using System;

namespace BleWrapper.Core.Internals.Models
{
    internal class BondedDevice
    {
        public byte[] BluetoothAddress { get; set; }

        public byte DeviceHandle { get; set; }

        public DeviceType Type { get; set; }

        public override string ToString()
        {
            // BitConverter.ToString writes the address as hyphen-separated hex pairs, so the bytes
            // 0x0A and 0xFF give "0A-FF".
            return $"Handle {DeviceHandle} - Type: {Type} - Address: {BitConverter.ToString(BluetoothAddress)}";
        }

        public enum DeviceType : byte
        {
            None = 0,
            HearingAid = 1,
            RemoteControl = 2,
            TvBox = 3,
            Microphone = 4,
            PhoneClip = 5,
            FittingDongle = 6,
            MfiDevice = 7,
            AshaDevice = 9,
        }
    }
}
