using System;
using System.Threading.Tasks;

using Android.OS;

using Component.Permission.Abstractions.Bluetooth;
using PermissionStatus = Foundation.Core.BusinessLayer.Manager.PermissionStatus;

using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using Xamarin.Essentials;

namespace DRALADEX.Droid.ApplicationLayer.Bluetooth
{
    /// <summary>
    /// This service need to remain without any additional ViewModels logic and need to remain focused on the act of presenting the dialogs and return their
    /// immediate results - and leaving it to the calling service/VM/view etc. to determine what to do afterwards.
    /// 
    /// The reason for this is to keep it usable also for the upcoming configuration process so that it can be easily extended / used in any context.
    /// </summary>
    public class BluetoothPermissionService : IBluetoothPermissionService
    {
        private readonly INotificationHelper _notificationHelper;
        private readonly IPlatformService _platformService;
        private readonly IBluetoothPermissionManager _bluetoothPermissionManager;

        public BluetoothPermissionService(INotificationHelper notificationHelper, IPlatformService platformService, IBluetoothPermissionManager bluetoothPermissionManager)
        {
            _notificationHelper = notificationHelper;
            _platformService = platformService;
            _bluetoothPermissionManager = bluetoothPermissionManager;
        }

        /// <summary>
        /// Despite its name, this also requests the permission when it is not yet granted, so
        /// calling it can show the system prompt.
        /// </summary>
        public async Task<bool> IsBluetoothPermissionGranted()
        {
            // Runtime Bluetooth permissions exist only from Android 12 (S). Earlier versions
            // return true without asking.
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.S)
            {
                var checkPermissionStatus = await _bluetoothPermissionManager.CheckPermissionStatus();

                // Item1 of the returned tuple carries the status. Anything other than Granted
                // leads to a request.
                if (checkPermissionStatus.Item1 == PermissionStatus.Granted)
                {
                    return true;
                }

                var requestPermissionStatus = await _bluetoothPermissionManager.RequestPermission();

                return requestPermissionStatus.Item1 == PermissionStatus.Granted;
            }
            return true;
        }

        public async Task DisplayBluetoothPermissionNotGrantedAlert()
        {
            var bluetoothPermissionAlert = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.BluetoothPermissionNotGranted)
                .WithLocalizedTitle(LocalizationKeys.BluetoothPermissionNotGrantedTitle);
            // The builder is passed without Build(), unlike the location dialogs.
            await _notificationHelper.ShowConfirmDialogAndWait(bluetoothPermissionAlert);
        }

        public async Task DisplayUserToEnableBluetoothPermissionInSettingsAlert()
        {
            // The settings page opens only after the user has dismissed the alert.
            await DisplayBluetoothPermissionNotGrantedAlert();
            _platformService.OpenSettingsPage();
        }
    }
}
