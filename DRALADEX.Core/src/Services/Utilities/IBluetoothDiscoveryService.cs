/*
 * Declares the location permission and location service checks, requests and alerts that go with
 * Bluetooth discovery, plus a prompt asking the user to reboot the hearing system. Check and
 * request methods take a cancellation token, but alert methods do not.
 */
using Foundation.Core.BusinessLayer.Manager;

namespace DRALADEX.Core.Services.Utilities
{
    public interface IBluetoothDiscoveryService
    {
        bool UserRequestedNotToAskForLocationPermissionsAgain { get; }
        Task<bool> IsLocationPermissionGranted(CancellationToken cancellationToken);
        Task<PermissionStatus> RequestLocationPermission(CancellationToken cancellationToken);
        Task DisplayLocationPermissionNotGrantedAlert();
        Task DisplayUserToEnableLocationPermissionInSettingsAlert();
        Task<bool> IsLocationServiceEnabled(CancellationToken cancellationToken);
        Task<bool> RequestToEnableLocationServices(CancellationToken cancellationToken);
        Task DisplayLocationServicesRequiredAlert();
        Task DisplayLocationServicesNotEnabledAlert();
        Task<bool> RequestUserToRebootHearingSystem();
        /// <summary>
        /// Unlike the other property, this one is settable, so callers can switch the reboot
        /// notification on or off.
        /// </summary>
        bool ShouldShowRebootHearingSystemNotification { get; set; }
    }
}
