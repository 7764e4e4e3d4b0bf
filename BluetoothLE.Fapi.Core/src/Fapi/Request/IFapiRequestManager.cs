using BluetoothLE.Fapi.Core.Fapi.Command;
using BluetoothLE.Fapi.Core.Fapi.Session;
using Plugin.BLE.Abstractions.Contracts;
using System.Threading.Tasks;

namespace BluetoothLE.Fapi.Core.Fapi.Request
{
    /// <summary>
    /// Helper class that sends the packed fapi command to the device.
    /// Retrives fapi session and packs fapi command in a ble command
    /// </summary>
    public interface IFapiRequestManager
    {
        /// <summary>
        /// Sends a fapi request to the device
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="request">the fapi command to send</param>
        /// <param name="fapiSession">the fapi session to use</param>
        /// <returns></returns>
        Task SendFapiRequest(IDevice device, IFapiBleCommand request, FapiSession fapiSession);
    }
}
