/*
 * Declares platform hooks for requesting Bluetooth permission, then reporting the result back.
 */
namespace DRALADEX.Core.Services.PairingManager
{
    public interface IBlePlatformPairing
    {
        void SetCallback(object context);
        void RequestBluetoothPermission();
        void BluetoothPermissionResult(int resultCode, bool isPermissionGranted);
    }
}
