/*
 * Packs a bonded-device request into a two-byte value: the request type goes into byte 0 and the
 * device handle into byte 1, each ORed in unshifted. It uses a fresh builder rather than the
 * default-header builder the other commands use, so no classifier or command-id header is written
 * here.
 */
using BluetoothLE.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    class BondedDeviceAccessAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _deviceHandle;
        private readonly byte _requestType;

        public BondedDeviceAccessAdvancedControlCommand(byte deviceHandle, byte requestType)
        {
            _deviceHandle = deviceHandle;
            _requestType = requestType;
        }

        public override byte[] GetCommandValues()
        {
            const int requestTypeValueByteSize = 2;

            const byte requestTypeIndex = 0;
            const int requestTypeShifting = 0;

            const byte deviceHandleIndex = 1;
            const int deviceHandleShifting = 0;

            var deviceHandle = _deviceHandle;
            var requestTypeValue = _requestType;

            // A size of 2 means only indexes 0 and 1 exist; any other index passed to this builder
            // would throw IndexOutOfRangeException.
            return new AdvancedControlCommandValueBuilder(requestTypeValueByteSize)
                .WithCommandParameterValue(requestTypeValue, requestTypeIndex, requestTypeShifting)
                .WithCommandParameterValue(deviceHandle, deviceHandleIndex, deviceHandleShifting)
                .Build();
        }
    }
}
