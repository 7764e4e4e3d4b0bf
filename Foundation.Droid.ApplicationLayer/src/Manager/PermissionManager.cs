/*
 * Checks and requests Android runtime permissions and reports each outcome through one stored
 * event handler. AskPermission saves the caller's handler. It then either answers at once with
 * granted, or starts a system request whose answer must be passed back through
 * OnRequestPermissionsResult, which raises the same handler. GetPermissionStatus only reads the
 * current state. Because only one handler is kept, a second AskPermission before the first answer
 * replaces the first caller's handler.
 */
using System;
using Android.App;
using Android.Content.PM;
using Permission = Android.Content.PM.Permission;
using Android.OS;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Utilities;

namespace Foundation.Droid.ApplicationLayer.Manager
{
    public class PermissionManager : IPermissionManager
    {
        private readonly PermissionGroup _permissionCategory;
        private event EventHandler<RequestPermissionResultArgs> PermissionEventHandler;

        public PermissionManager()
        {
            _permissionCategory = new PermissionGroup();
        }

        public void AskPermission(EnumPermission requestedPermission,
            EventHandler<RequestPermissionResultArgs> permissionEventHandler)
        {
            PermissionEventHandler = permissionEventHandler;

            // Runtime permissions exist from API 23 (M); on older versions the handler is told
            // granted straight away.
            if ((int) Build.VERSION.SdkInt >= (int) BuildVersionCodes.M)
            {
                // Only the first permission of the group decides whether to ask, but the whole
                // group is requested. The enum's integer value becomes the request code the result
                // comes back with.
                var permission = _permissionCategory.GetPermissions(requestedPermission);
                var isPermissionGranted =
                    ((Activity) AppData.ActivityContext).CheckSelfPermission(permission[0]) == Permission.Granted;

                if (!isPermissionGranted)
                {
                    ((Activity) AppData.ActivityContext).RequestPermissions(permission, (int) requestedPermission);
                    // Returning here leaves the handler call to OnRequestPermissionsResult.
                    return;
                }
            }

            PermissionEventHandler?.Invoke(this, new RequestPermissionResultArgs(true));
        }

        /// <summary>
        /// Reads the current grant without asking; before API 23 every permission counts as
        /// granted, as in AskPermission.
        /// </summary>
        public PermissionStatus GetPermissionStatus(PermissionType permissionType)
        {
            if ((int) Build.VERSION.SdkInt < (int) BuildVersionCodes.M)
            {
                return PermissionStatus.Granted;
            }

            // Uses the application context, so no activity is needed; a group with no permissions
            // reports Unknown.
            var permission = _permissionCategory.GetPermissions(ToEnumPermission(permissionType));
            if (permission.Length == 0)
            {
                return PermissionStatus.Unknown;
            }

            return Application.Context.CheckSelfPermission(permission[0]) == Permission.Granted
                ? PermissionStatus.Granted
                : PermissionStatus.Denied;
        }

        /// <summary>
        /// Each alias pairs with its basic type, for example QrCodeCameraPermission with Camera.
        /// Any type not listed maps to Location.
        /// </summary>
        private static EnumPermission ToEnumPermission(PermissionType permissionType)
        {
            switch (permissionType)
            {
                case PermissionType.Camera:
                case PermissionType.QrCodeCameraPermission:
                    return EnumPermission.Camera;
                case PermissionType.Contacts:
                case PermissionType.ContactPermission:
                    return EnumPermission.Contacts;
                case PermissionType.Microphone:
                case PermissionType.TeleCareMediaPermission:
                    return EnumPermission.Microphone;
                case PermissionType.Storage:
                case PermissionType.StoragePermission:
                    return EnumPermission.Storage;
                case PermissionType.PhoneState:
                    return EnumPermission.PhoneState;
                case PermissionType.ActivityRecognition:
                    return EnumPermission.ActivityRecognition;
                case PermissionType.Bluetooth:
                    return EnumPermission.Bluetooth;
                default:
                    return EnumPermission.Location;
            }
        }

        public void OnRequestPermissionsResult(EnumPermission requestedPermission, string[] permissions,
            int[] grantResults)
        {
            // An empty result array means the request was interrupted; in that case no handler is
            // raised.
            if (grantResults == null || grantResults.Length == 0)
            {
                return;
            }

            var isPermissionGranted = grantResults[0] == (int) Permission.Granted;
            // Set when the system no longer asks for a rationale for the first permission. The
            // handler receives this flag together with the grant of the first result only.
            var permissionUserMayHavePreviouslyDeclined =
                !((Activity) AppData.ActivityContext).ShouldShowRequestPermissionRationale(permissions[0]);

            PermissionEventHandler?.Invoke(this,
                new RequestPermissionResultArgs(isPermissionGranted, permissionUserMayHavePreviouslyDeclined));
        }
    }
}
