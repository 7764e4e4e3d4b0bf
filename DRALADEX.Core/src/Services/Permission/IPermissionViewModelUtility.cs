/*
 * Contract for requesting one or several Foundation permissions and getting back Permission
 * records. The bool makes a permission that is not already granted come back as Denied instead of
 * starting a prompt.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Manager;

namespace DRALADEX.Core.Services.Permission
{
    public interface IPermissionViewModelUtility
    {
        Task<Foundation.Core.BusinessLayer.Manager.Permission> RequestPermission(Foundation.Core.BusinessLayer.Manager.PermissionType permissionType, bool shouldDenyPermissionIfNotAlreadyGranted);

        Task<IEnumerable<Foundation.Core.BusinessLayer.Manager.Permission>> RequestPermissions(IEnumerable<Foundation.Core.BusinessLayer.Manager.PermissionType> permissionTypes, bool shouldDenyPermissionIfNotAlreadyGranted);
    }
}
