/*
 * Requests the permissions a telecare connection needs and returns the results. RequestPermissions
 * picks a permission-type list by platform, hands it to the permission utility, then requests
 * notification permission and enables local push notifications, in that order, each awaited before
 * the next. The utility's results are turned into a list once, logged with the platform and
 * returned. The platform lists are built fresh from a common base on every call.
 */
using Component.Contracts;
using Foundation.Core.BusinessLayer.Manager;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Permission;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.ViewModels.Permission;

using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Telecare.Connection;
using Permission = Foundation.Core.BusinessLayer.Manager.Permission;

public class PermissionService : IPermissionService
{
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IPermissionViewModelUtility _permissionUtility;
    private readonly ITelecareLogger _logger;
    private readonly INotificationPermissionService _notificationPermissionService;
    private readonly ILocalNotificationService _localNotificationService;

    public PermissionService(
        IFoundationConfigurationManager foundationConfigurationManager
        , IPermissionViewModelUtility permissionUtility
        , ITelecareLogger logger
        , INotificationPermissionService notificationPermissionService
        , ILocalNotificationService localNotificationService
    )
    {
        _foundationConfigurationManager = foundationConfigurationManager;
        _permissionUtility = permissionUtility;
        _logger = logger;
        _notificationPermissionService = notificationPermissionService;
        _localNotificationService = localNotificationService;
    }

    /// <summary>
    /// Only iOS gets the common list, and every other AppPlatform value takes the Android list.
    /// Notification permission is requested only after the utility's request has completed.
    /// </summary>
    public async Task<IList<Permission>> RequestPermissions()
    {
        var permissionsTypes = _foundationConfigurationManager.AppPlatform == MobilePlatform.iOS
            ? GetIosPermissionTypes()
            : GetAndroidPermissionTypes();

        var permissions = await _permissionUtility.RequestPermissions(permissionsTypes, false,
            new TaskCompletionSource<bool>());
        await _notificationPermissionService.RequestNotificationPermission();
        await _localNotificationService.EnableLocalPushNotifications();

        // Materializing once means the list that is logged and the list that is returned hold the
        // same items.
        var permissionList = permissions.ToList();
        _logger.LogPermissions(_foundationConfigurationManager.AppPlatform, permissionList);

        return permissionList;
    }

    private IList<PermissionType> GetAndroidPermissionTypes()
    {
        // Adding to the returned list is harmless because GetCommonPermissionTypes builds a new
        // list on each call, so Phone never reaches the iOS list. The Android result is
        // TeleCareMediaPermission, Camera, Microphone, Phone, while iOS gets only the first three.
        var permissions = GetCommonPermissionTypes();
        permissions.Add(PermissionType.Phone);
        return permissions;
    }

    private IList<PermissionType> GetIosPermissionTypes()
    {
        return GetCommonPermissionTypes();
    }

    private IList<PermissionType> GetCommonPermissionTypes()
    {
        return new List<PermissionType>
        {
            // The explanation page shows for the first type: the telecare connection's camera and microphone.
            PermissionType.TeleCareMediaPermission,
            PermissionType.Camera,
            PermissionType.Microphone,
        };
    }
}
