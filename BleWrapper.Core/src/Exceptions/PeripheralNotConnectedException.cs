/*
 * Thrown when a peripheral is disconnected, built either from an IHearingAid, using its
 * DeviceInformation name and address, or from a plugin IDevice, using its name and Id.
 */
using Plugin.BLE.Abstractions.Contracts;
using BleWrapper.Core.Services;

namespace BleWrapper.Core.Exceptions
{
    public sealed class PeripheralNotConnectedException : BleWrapperException
    {
        public PeripheralNotConnectedException(IHearingAid hearingAid)
            : base("Hearing Aid " + hearingAid.DeviceInformation.Name + " [" + hearingAid.DeviceInformation.Address + "] is disconnected.")
        {
        }

        public PeripheralNotConnectedException(IDevice device)
            : base(string.Format("Device {0} [{1}] is disconnected.", device.Name, device.Id))
        {

        }
    }
}
