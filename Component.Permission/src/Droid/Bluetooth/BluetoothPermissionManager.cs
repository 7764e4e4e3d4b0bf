/*
 * Wraps the app's permission manager for the Bluetooth permission type, packing the status and the
 * don't-ask-again flag into a tuple.
 */
using System;
using System.Threading.Tasks;
using Component.Permission.Abstractions.Bluetooth;
using Foundation.Core.BusinessLayer.Manager;

namespace Component.Permission.Droid.Bluetooth
{
    /// <summary>
    /// The Bluetooth permission through the app's permission manager, which talks to Android.
    /// </summary>
    public class BluetoothPermissionManager : IBluetoothPermissionManager
    {
        private readonly IPermissionManager _permissionManager;

        public BluetoothPermissionManager(IPermissionManager permissionManager)
        {
            _permissionManager = permissionManager;
        }

        public async Task<Tuple<PermissionStatus, bool>> CheckPermissionStatus()
        {
            var status = await _permissionManager.GetPermissionStatusAsync(PermissionType.Bluetooth);
            // A status check always reports false for the don't-ask-again flag; only
            // RequestPermission passes the manager's flag through.
            return Tuple.Create(status, false);
        }

        public async Task<Tuple<PermissionStatus, bool>> RequestPermission()
        {
            // Whether a prompt is shown when the permission is granted already is decided by the
            // app's permission manager.
            var permission = await _permissionManager.RequestPermissionAsync(PermissionType.Bluetooth);
            return Tuple.Create(permission.Status, permission.DoNotAskAgain);
        }
    }
}
