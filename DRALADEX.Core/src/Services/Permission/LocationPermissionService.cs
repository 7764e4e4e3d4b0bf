/*
 * Decides whether location access is ready for Bluetooth discovery, and prompts the user when it
 * is not. On Android below 12 it asks for location permission and then for location services. Both
 * steps run under one two-minute timeout and show alerts when they fail. Every other platform and
 * version passes without any prompt.
 */
using Foundation.Core.BusinessLayer.Manager;
using Microsoft.Maui.Devices;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.Services.Permission;

public class LocationPermissionService : ILocationPermissionService
{
    private readonly IBluetoothDiscoveryService _bluetoothDiscoveryService;
    private readonly IDeviceInfo _deviceInfo;

    public LocationPermissionService(IBluetoothDiscoveryService bluetoothDiscoveryService, IDeviceInfo deviceInfo)
    {
        _bluetoothDiscoveryService = bluetoothDiscoveryService;
        _deviceInfo = deviceInfo;
    }

    public async Task<bool> GetLocationPermissionAsync()
    {
        // Any exception is logged and reported as false, including cancellation when the
        // two-minute token fires.
        try
        {
            // This check passes every platform other than Android immediately, and also Android 12
            // and later.
            if (!(_deviceInfo.Platform == DevicePlatform.Android && (_deviceInfo.Version < new Version(12, 0))))
                return true;

            // One token with a two-minute timeout covers both steps together, not each step
            // separately.
            var token = new CancellationTokenSource(TimeSpan.FromMinutes(2)).Token;

            if (!await IsLocationPermissionGranted(token))
                return false;

            if (!await IsLocationServiceEnabled(token))
                return false;

            return true;
        }
        catch (Exception e)
        {
            WSA.Foundation.Logger.Log.Exception(e, null, 0, "");
            return false;
        }
    }

    /// <summary>
    /// Granted returns true and Blocked returns false with no alert. For any other status, the
    /// alert shown depends on whether the user asked not to be asked again.
    /// </summary>
    private async Task<bool> IsLocationPermissionGranted(CancellationToken token)
    {
        var bluetoothDiscoverPermissionStatus = await _bluetoothDiscoveryService.RequestLocationPermission(token);

        if (PermissionStatus.Granted == bluetoothDiscoverPermissionStatus)
        {
            return true;
        }
        if (bluetoothDiscoverPermissionStatus == PermissionStatus.Blocked)
        {
            return false;
        }
        if (_bluetoothDiscoveryService.UserRequestedNotToAskForLocationPermissionsAgain)
        {
            await _bluetoothDiscoveryService.DisplayUserToEnableLocationPermissionInSettingsAlert();
            return false;
        }
        await _bluetoothDiscoveryService.DisplayLocationPermissionNotGrantedAlert();
        return false;
    }

    /// <summary>
    /// If location services are off, the user is told they are required and then asked to enable
    /// them. A refusal shows a second alert and returns false.
    /// </summary>
    private async Task<bool> IsLocationServiceEnabled(CancellationToken token)
    {
        if (await _bluetoothDiscoveryService.IsLocationServiceEnabled(token))
            return true;
        await _bluetoothDiscoveryService.DisplayLocationServicesRequiredAlert();
        if (await _bluetoothDiscoveryService.RequestToEnableLocationServices(token))
            return true;
        await _bluetoothDiscoveryService.DisplayLocationServicesNotEnabledAlert();

        return false;
    }
}
