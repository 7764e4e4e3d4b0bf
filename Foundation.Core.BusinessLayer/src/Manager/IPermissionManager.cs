using System;
using System.Threading;
using System.Threading.Tasks;

namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Checks and requests the platform permissions. The platform layer implements the request
    /// (<see cref="AskPermission"/>, answered through its result callback) and the check; the
    /// awaitable request is built on them.
    /// </summary>
    public interface IPermissionManager
    {
        void AskPermission(EnumPermission requestedPermission, EventHandler<RequestPermissionResultArgs> permissionEventHandler);

        void OnRequestPermissionsResult(EnumPermission requestedPermission, string[] permissions, int[] grantResults);

        /// <summary>
        /// Current state of the permission, without asking the user.
        /// </summary>
        PermissionStatus GetPermissionStatus(PermissionType permissionType);

        Task<PermissionStatus> GetPermissionStatusAsync(PermissionType permissionType)
        {
            return Task.FromResult(GetPermissionStatus(permissionType));
        }

        /// <summary>
        /// Asks for the permission unless it is granted already, and completes with the user's
        /// answer; a cancelled token ends the wait with status Unknown.
        /// </summary>
        Task<Permission> RequestPermissionAsync(PermissionType permissionType, CancellationToken cancellationToken = default)
        {
            if (GetPermissionStatus(permissionType) == PermissionStatus.Granted)
            {
                return Task.FromResult(new Permission(permissionType, PermissionStatus.Granted, false));
            }

            var answer = new TaskCompletionSource<Permission>(TaskCreationOptions.RunContinuationsAsynchronously);
            cancellationToken.Register(() => answer.TrySetResult(new Permission(permissionType, PermissionStatus.Unknown, false)));

            AskPermission(ToEnumPermission(permissionType), (sender, args) =>
            {
                var status = args.IsPermissionGranted ? PermissionStatus.Granted : PermissionStatus.Denied;
                var doNotAskAgain = !args.IsPermissionGranted && args.PermissionUserMayHavePreviouslyDeclined;
                answer.TrySetResult(new Permission(permissionType, status, doNotAskAgain));
            });

            return answer.Task;
        }

        /// <summary>
        /// The platform permission category each permission type is requested with.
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
                case PermissionType.Location:
                case PermissionType.LocationPermission:
                    return EnumPermission.Location;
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
    }
}
