/*
 * Builds a two-byte command that sends a bond request and a device handle to a characteristic
 * named by its own UUID strings rather than the TaltalinHi constants. It replaces the inherited
 * five-byte packing entirely.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class BondedDeviceAccessCommand : BleCommand
    {
        private readonly byte _bondRequest;
        private readonly byte _deviceHandle;

        /// <summary>
        /// The base constructor taking only hiSide leaves Trigger, Ack, Classifier, CommandId and
        /// every Value field at their defaults. This is harmless because the GetCommandString
        /// override below never reads them.
        /// </summary>
        public BondedDeviceAccessCommand(byte bondRequest, byte deviceHandle, EnumEarSide hiSide)
            : base(hiSide)
        {
            _bondRequest = bondRequest;
            _deviceHandle = deviceHandle;
            ServiceUuid = "0A23AE62-C4C2-43D1-87B1-E8C83839A063";
            CharacteristicUuid = "6EFAB52E-3002-4764-9430-016CEF4DFC87";
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }

        public override byte[] GetCommandString()
        {
            // The payload is exactly two bytes: the bond request first, then the device handle.
            return new[] { _bondRequest, _deviceHandle };
        }
    }
}
