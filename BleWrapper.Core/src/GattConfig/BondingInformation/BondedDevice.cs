/*
 * Describes one bonding-table entry: the raw Bluetooth address, a one-byte handle and a device
 * type. ToString formats all three for logging.
 */
using System;
using BleWrapper.Core.Contracts;

namespace BleWrapper.Core.GattConfig.BondingInformation
{
    [Obsolete("Use " + nameof(IBleHearingSystem) + "." + nameof(IBleHearingSystem.StreamingManager) + " instead ")]
    public class BondedDevice
    {
        public byte[] BluetoothAddress { get; set; }

        public byte DeviceHandle { get; set; }

        public DeviceType Type { get; set; }

        public enum DeviceType : byte
        {
            None = 0x00,
            HearingAid = 0x01,
            RemoteControl = 0x02,
            TvBox = 0x03,
            Microphone = 0x04,
            PhoneClip = 0x05,
            FittingDongle = 0x06,
            iOsDevice = 0x07,
            /// <summary>
            /// This member and the next have no explicit values, so they continue the sequence as
            /// 0x08 and 0x09.
            /// </summary>
            StreamingHohTws,
            StreamingHohTwsBrigde
        }

        public override string ToString()
        {
            // BitConverter.ToString prints the address as hyphen-separated hex pairs.
            return $"Bonded Device: Handle {DeviceHandle} - Type: {Type.ToString()} - Address: {BitConverter.ToString(BluetoothAddress)}";
        }
    }
}
