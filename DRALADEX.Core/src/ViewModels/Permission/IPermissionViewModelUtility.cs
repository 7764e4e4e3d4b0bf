using Foundation.Core.BusinessLayer.Manager;

namespace DRALADEX.Core.ViewModels.Permission;

/// <summary>
/// Service to wrap Permission components with DRALADEX specific purposes
/// </summary>
public interface IPermissionViewModelUtility
{
    /// <summary>
    /// Handle State management logic workflow of state management if permission is already granted or denied.
    /// Request permission if permission is not known.
    /// </summary>
    /// <param name="permissionType">Permission type for which permission request will be evaluated.</param>
    /// <param name="shouldDenyPermissionIfNotAlreadyGranted">If permission is not known and user requests permission, grant or deny platform permission. Some states, when called can immediately ask for permission without prior call to request prior user action to enable permission.</param>
    /// <param name="taskCompletion">If platform permission has to be manually enabled, use task completion. Usually used to display dialog box actions from the user to check platform settings</param>  
    Task<Foundation.Core.BusinessLayer.Manager.Permission> RequestPermission(PermissionType permissionType, bool shouldDenyPermissionIfNotAlreadyGranted,
        TaskCompletionSource<bool> taskCompletion);

    /// <summary>
    /// Request permissions one by one.
    /// </summary>
    /// <param name="permissionTypes">List of Types of permissions</param> 
    /// <param name="shouldDenyPermissionIfNotAlreadyGranted">If permission is not known and user requests permission, grant or deny platform permission. Some states, when called can immediately ask for permission without prior call to request prior user action to enable permission.</param>
    /// <param name="taskCompletion">If platform permission has to be manually enabled, use task completion. Usually used to display dialog box actions from the user to check platform settings</param>  
    Task<IEnumerable<Foundation.Core.BusinessLayer.Manager.Permission>> RequestPermissions(IEnumerable<PermissionType> permissionTypes,
        bool shouldDenyPermissionIfNotAlreadyGranted, TaskCompletionSource<bool> taskCompletion);
}
