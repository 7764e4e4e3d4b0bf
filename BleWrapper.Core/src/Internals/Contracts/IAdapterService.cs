/*
 * Defaults to internal access. Its two void commands switch Bluetooth on and off without returning
 * a result.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    interface IAdapterService
    {
        void EnableBluetooth();

        void DisableBluetooth();
    }
}
