using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Manager;

namespace Component.Permission.Abstractions.Bluetooth
{
    /// <summary>
    /// The runtime Bluetooth permission. Each answer holds the status and whether the system will
    /// no longer show its prompt (the user chose "don't ask again").
    /// </summary>
    public interface IBluetoothPermissionManager
    {
        Task<Tuple<PermissionStatus, bool>> CheckPermissionStatus();

        /// <summary>
        /// Shows the system prompt unless the permission is granted already.
        /// </summary>
        Task<Tuple<PermissionStatus, bool>> RequestPermission();
    }
}
