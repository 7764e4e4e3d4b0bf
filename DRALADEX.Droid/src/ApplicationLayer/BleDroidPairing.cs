/*
 * Asks the user to turn Bluetooth on through the system enable dialog. When the result reports it
 * granted, it calls BlePermissionCallback on the object last stored with SetCallback, if that
 * object is one of three known types. A denied result opens the dialog again. SetCallback must run
 * before the result arrives, or a granted result does nothing.
 */
using Android.App;
using Android.Content;
using Android.Provider;
using Android.Runtime;
using DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.ViewModels;
using AndroidApplication = Android.App.Application;

namespace DRALADEX.Droid.ApplicationLayer
{
    public class BleDroidPairing : IBlePlatformPairing
    {
        private object _permissionCallback { get; set; }
        /// <summary>
        /// Request code sent with the enable intent, so the activity result for this dialog can be
        /// told apart from other results.
        /// </summary>
        public const int TurnOnBluetoothRequestCode = 100;
        public BleDroidPairing()
        {
            // Stores this instance in a static field of RTApplication; each new instance replaces
            // the one stored before it.
            RTApplication._blePermissionResultCallback = this;

        }
        public void SetCallback(object context)
        {
            _permissionCallback = context;
        }
        public void RequestBluetoothPermission()
        {
            var enableBtIntent = new Intent(Android.Bluetooth.BluetoothAdapter.ActionRequestEnable);
            Foundation.Core.BusinessLayer.Configuration.AppData.ActivityContext.StartActivityForResult(enableBtIntent, TurnOnBluetoothRequestCode);
        }
        public void BluetoothPermissionResult(int requestCode, bool isPermissionGranted)
        {
            if (!isPermissionGranted)
            {
                RequestBluetoothPermission();
                return;
            }

            if (_permissionCallback is DiscoveredDevicesPageViewModel)
            {
                ((DiscoveredDevicesPageViewModel)_permissionCallback).BlePermissionCallback();
            }
            else if (_permissionCallback is AppLaunchManager)
            {
                ((AppLaunchManager)_permissionCallback).BlePermissionCallback();
            }
            else if (_permissionCallback is RfDataMigrator)
            {
                ((RfDataMigrator)_permissionCallback).BlePermissionCallback();
            }
        }
    }
}
