using Foundation.Core.BusinessLayer.Manager;

namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using Permission = Foundation.Core.BusinessLayer.Manager.Permission;

public interface IPermissionService
{
    /// <summary>
    /// Requests the permissions.
    /// </summary>
    /// <returns>A list of permissions showing the acquired/ required permissions.</returns>
    Task<IList<Permission>> RequestPermissions();
}
