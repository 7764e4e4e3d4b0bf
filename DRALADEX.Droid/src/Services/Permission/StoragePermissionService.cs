/*
 * Asks for storage permission and reports whether it was granted. RequestStoragePermissions makes
 * a fresh completion source, requests the permission through the permission utility, and then maps
 * the returned status onto that source. Granted gives true. Denied gives false and then shows an
 * alert that leads to the app's settings page. Any other status gives false.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Manager;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Permission;
using DRALADEX.Core.ViewModels.Permission;
using DRALADEX.Core.ViewModels.Utilities;
using PermissionStatus = Foundation.Core.BusinessLayer.Manager.PermissionStatus;

namespace DRALADEX.Droid.Services.Permission;

public class StoragePermissionService : IStoragePermissionService
{
    #region Private Members

    private readonly IPermissionViewModelUtility _permissionUtility;
    private readonly INotificationHelper _notificationHelper;
    private readonly IPlatformUtility _platformUtility;

    /// <summary>
    /// Replaced on each RequestStoragePermissions call and completed in
    /// StoragePermissionRequestResult.
    /// </summary>
    private TaskCompletionSource<bool> _storagePermissionTaskCompletionSource;

    #endregion

    public StoragePermissionService(IPermissionViewModelUtility permissionUtility, IPlatformUtility platformUtility, INotificationHelper notificationHelper)
    {
        _permissionUtility = permissionUtility;
        _platformUtility = platformUtility;
        _notificationHelper = notificationHelper;
    }

    #region Private Methods

    /// <summary>
    /// Waits until the user confirms the alert, then opens the app's platform settings page, where
    /// the permission can be granted by hand.
    /// </summary>
    private async Task ShowCustomStoragePermissionPopup()
    {
        var dialog = _notificationHelper.CreateDialogBuilder()
                         .WithLocalizedMessage(LocalizationKeys.DiscoveredDevicesStoragePermissionText).WithLocalizedTitle(LocalizationKeys.Alert).WithLocalizedIconName(LocalizationKeys.Ok)
                         .Build();

        await _notificationHelper.ShowConfirmDialogAndWait(dialog);
        _platformUtility.GotoPlatformSettings();
    }

    private async Task StoragePermissionRequestResult(Foundation.Core.BusinessLayer.Manager.Permission permission)
    {
        if (permission.Status == PermissionStatus.Granted)
        {
            // TrySetResult leaves an already completed source unchanged instead of throwing.
            _storagePermissionTaskCompletionSource.TrySetResult(true);
        }
        else if (permission.Status == PermissionStatus.Denied)
        {
            // The result is set first, but the caller still waits for the popup and the settings
            // launch, because RequestPermission awaits this method before
            // RequestStoragePermissions reads the task.
            _storagePermissionTaskCompletionSource.TrySetResult(false);
            await ShowCustomStoragePermissionPopup();
        }
        else
        {
            _storagePermissionTaskCompletionSource.TrySetResult(false);
        }
    }

    private async Task RequestPermission()
    {
        // The request is made for the StoragePermission type.
        var permission = await _permissionUtility.RequestPermission(PermissionType.StoragePermission, false, new TaskCompletionSource<bool>());
        await StoragePermissionRequestResult(permission);
    }

    #endregion

    public async Task<bool> RequestStoragePermissions()
    {
        _storagePermissionTaskCompletionSource = new TaskCompletionSource<bool>();
        await RequestPermission();
        // The source is always completed by the time RequestPermission returns, so this await
        // finishes at once.
        return await _storagePermissionTaskCompletionSource.Task;
    }
}
