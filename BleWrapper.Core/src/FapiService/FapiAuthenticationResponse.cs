/*
 * Carries the outcome of an authentication exchange: a byte array in Khg and a result code typed
 * by the AuthenticationResult enum nested in FapiConnection.
 */
using System.Security.Cryptography;
using BleWrapper.Core.GattConfig.DeviceInformation;
using BleWrapper.Core.Models;
using Device = Plugin.BLE.Abstractions.Contracts.IDevice;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.FapiService
{
    internal class FapiAuthenticationResponse
    {
        internal byte[] Khg { get; set; }

        internal FapiConnection.AuthenticationResult AuthenticationResultCode { get; set; }
    }
}
