using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.Managers;
using Foundation.Core.BusinessLayer.Manager;

namespace DRALADEX.Droid.ApplicationLayer.Managers
{
    /// <summary>
    /// Asks the user for the location permission, which Bluetooth discovery needs on Android.
    /// </summary>
    public class LocationUpdatesManager : ILocationUpdatesManager
    {
        private readonly IPermissionManager _permissionManager;

        public LocationUpdatesManager(IPermissionManager permissionManager)
        {
            _permissionManager = permissionManager;
        }

        public void RequestLocationPermission()
        {
            _permissionManager.RequestPermissionAsync(PermissionType.Location).FireAndForgetSafeAsync();
        }
    }
}
