/*
 * Requests the runtime permissions a call needs in a fixed order and stops at the first one that
 * is not granted. When a permission is denied, it shows a localized dialog whose OK button leads
 * to the platform permission settings. The Permission returned by the Get methods is meant to be
 * passed to ShowPermissionDenialDialog, which picks the dialog text from its type.
 */
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Manager;
using OperatingSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;

namespace VideoCall.Core.Services
{
    public class VideoCallPermissionService : IVideoCallPermissionService
    {
        private readonly IPermissionManager _permissionManager;
        private readonly IDialogService _dialogService;
        private readonly IVideoCallAdapter _videoCallAdapter;
        private readonly IPlatformPermissionService _platformPermissionService;

        public VideoCallPermissionService(IPermissionManager permissionManager,
                                          IDialogService dialogService,
                                          IVideoCallAdapter videoCallAdapter,
                                          IPlatformPermissionService platformPermissionService)
        {
            _permissionManager = permissionManager;
            _dialogService = dialogService;
            _videoCallAdapter = videoCallAdapter;
            _platformPermissionService = platformPermissionService;
        }

        /// <summary>
        /// Requests microphone, then camera, then phone state, and returns the first result that is
        /// not granted. On Android phone state is never requested, and the camera result is
        /// returned even when granted. For example, with the microphone granted and the camera
        /// denied, the camera permission is returned and phone state is not requested.
        /// </summary>
        public async Task<Permission> GetVideoCallPermissionsAsync(OperatingSystem operatingSystem)
        {
            Permission microPhonePermission = await GetMicroPhonePermissionAsync();
            if (microPhonePermission.Status != PermissionStatus.Granted)
            {
                return microPhonePermission;
            }

            Permission cameraPermission = await GetCameraPermissionAsync();
            if (cameraPermission.Status != PermissionStatus.Granted || operatingSystem == OperatingSystem.Android)
            {
                return cameraPermission;
            }

            return await GetPhoneStatePermissionAsync();
        }

        /// <summary>
        /// Same chain without the camera: microphone, then phone state, except on Android, where
        /// the microphone result is always returned.
        /// </summary>
        public async Task<Permission> GetAudioCallPermissionsAsync(OperatingSystem operatingSystem)
        {
            Permission microPhonePermission = await GetMicroPhonePermissionAsync();
            if (microPhonePermission.Status != PermissionStatus.Granted || operatingSystem == OperatingSystem.Android)
            {
                return microPhonePermission;
            }

            return await GetPhoneStatePermissionAsync();
        }

        /// <summary>
        /// Any permission type other than these three shows no dialog, and onDialogOkAction is then
        /// never invoked.
        /// </summary>
        public void ShowPermissionDenialDialog(Permission permission, System.Action onDialogOkAction)
        {
            switch (permission.Type)
            {
                case PermissionType.Microphone:
                    ShowGoToSettingsDialog("SetupSelection_Microphone_Title", "SetupSelection_Microphone_Message", onDialogOkAction);
                    break;
                case PermissionType.PhoneState:
                    ShowGoToSettingsDialog("SetupSelection_PhoneState_Title", "SetupSelection_PhoneState_Message", onDialogOkAction);
                    break;
                case PermissionType.Camera:
                    ShowGoToSettingsDialog("SetupSelection_Camera_Title", "SetupSelection_Camera_Message", onDialogOkAction);
                    break;
            }
        }

        private Task<Permission> GetMicroPhonePermissionAsync()
        {
            return _permissionManager.RequestPermissionAsync(PermissionType.Microphone);
        }

        private Task<Permission> GetCameraPermissionAsync()
        {
            return _permissionManager.RequestPermissionAsync(PermissionType.Camera);
        }

        private Task<Permission> GetPhoneStatePermissionAsync()
        {
            return _permissionManager.RequestPermissionAsync(PermissionType.PhoneState);
        }

        /// <summary>
        /// Title, message and button text are resource keys resolved through the adapter, so a
        /// missing key shows whatever the adapter returns for it.
        /// </summary>
        private void ShowGoToSettingsDialog(string title, string message, System.Action onDialogOkAction)
        {
            _dialogService.ShowDialogBox(_videoCallAdapter.GetLocalizedString(title),
                                         _videoCallAdapter.GetLocalizedString(message),
                                         _videoCallAdapter.GetLocalizedString("Ok"),
                                         "",
                                         () =>
                                             {
                                                 // The caller's action runs first and the settings
                                                 // screen opens after it; a null action is skipped.
                                                 onDialogOkAction?.Invoke();
                                                 GoToPlatformSettings();
                                             });
        }

        private void GoToPlatformSettings()
        {
            _platformPermissionService.GoToPlatformPermmsionSettings();
        }
    }
}
