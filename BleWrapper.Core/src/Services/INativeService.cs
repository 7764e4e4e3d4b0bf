/*
 * Platform hooks: adapter power and per-device cleanup, and native bonding with a timeout
 * returning success.
 */
using Plugin.BLE.Abstractions.Contracts;
using System.Threading.Tasks;

namespace BleWrapper.Core.Services
{
    public interface INativeAdapterService
    {
        void CleanUp(IDevice device);

        void EnableBluetooth();

        void DisableBluetooth();
    }

    public interface INativeBondingService
    {
        Task<bool> BondNative(IDevice device, int timeout);
    }
}
