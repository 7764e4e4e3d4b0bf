/*
 * Builds a two-parameter payload from a device handle and a request type. Unlike the other
 * commands here, it uses a builder created directly with argument 2 rather than the default-header
 * builder.
 */
using System;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class BondedDeviceAccessAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _deviceHandle;
        private byte _requestType;

        public BondedDeviceAccessAdvancedControlCommand(byte deviceHandle, byte requestType)
        {
            _deviceHandle = deviceHandle;
            _requestType = requestType;
        }

        public override byte[] GetCommandValues()
        {
            var deviceHandle = _deviceHandle;
            var requestType = _requestType;

			// The request type is added with the arguments (0, 0) and the device handle with (1,
			// 0), in that order.
			return new AdvancedControlCommandValueBuilder(2).WithCommandParameterValue(requestType, 0, 0)
                .WithCommandParameterValue(deviceHandle, 1, 0).Build();
        }
    }
}
