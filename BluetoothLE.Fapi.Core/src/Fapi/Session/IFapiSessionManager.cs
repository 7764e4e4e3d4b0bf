using Plugin.BLE.Abstractions.Contracts;
using System.Threading.Tasks;

namespace BluetoothLE.Fapi.Core.Fapi.Session
{
    /// <summary>
    /// Provides functionality to create and close fapi sessions with a ble device
    /// </summary>
    public interface IFapiSessionManager
    {
        /// <summary>
        /// Start a fapi session
        /// </summary>
        /// <param name="device">ble device to start fapi session</param>
        /// <returns></returns>
        Task<FapiSession> StartFapiSession(IDevice device);

        /// <summary>
        /// Close a fapi session for a ble device
        /// </summary>
        /// <param name="device">ble device to start fapi session</param>
        Task CloseFapiSession(IDevice device);
    }
}
