using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Manager;

namespace Component.Telecare.Connection.Contracts
{
    /// <summary>
    /// Asks the user for the permissions a remote-care session needs (camera, microphone ...).
    /// </summary>
    public interface ITelecarePermissionViewModelUtility
    {
        Task<Permission> RequestPermission(PermissionType permissionType, bool shouldDenyPermissionIfNotAlreadyGranted, TaskCompletionSource<bool> taskCompletion = null);

        Task<IEnumerable<Permission>> RequestPermissions(IEnumerable<PermissionType> permissionTypes, bool shouldDenyPermissionIfNotAlreadyGranted, TaskCompletionSource<bool> taskCompletion = null);
    }
}
