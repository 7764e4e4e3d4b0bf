/*
 * Resolves Foundation permissions into Permission records. Permissions already granted come back
 * as Granted with no prompt, and the deny flag turns any missing grant into Denied, also with no
 * prompt. On iOS the permission manager is asked directly. On other platforms an explanation page
 * is opened on the UI thread, and its callback completes a TaskCompletionSource. The bool from
 * that callback decides whether the system request runs, and the page is then closed with
 * BackAsync. A request for several permissions shows one page, for the first type, and requests
 * the types one after another.
 */
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using System;
using System.Threading.Tasks;
using DRALADEX.Core.EnumTypes;
using System.Collections.Generic;
using System.Linq;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Repositories;
using Xamarin.Forms.Internals;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.Permission
{
    public class PermissionViewModelUtility : IPermissionViewModelUtility
    {
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly IPermissionManager _permissionManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly InMemoryDataStore _inMemoryDataStore;
        private readonly IUiThreadProvider _uiThreadProvider;

        public PermissionViewModelUtility(IPermissionManager permissionManager, 
            IFoundationConfigurationManager foundationConfigurationManager, 
            ICommandFactoryService commandFactoryService, 
            InMemoryDataStore inMemoryDataStore,
            IUiThreadProvider uiThreadProvider,
            INavigationService<PropertyChangedHandlerBase> navigationService)
        {
            _permissionManager = permissionManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _commandFactoryService = commandFactoryService;
            _inMemoryDataStore = inMemoryDataStore;
            _uiThreadProvider = uiThreadProvider;
            _navigationService = navigationService;
        }

        public async Task<Foundation.Core.BusinessLayer.Manager.Permission>  RequestPermission(Foundation.Core.BusinessLayer.Manager.PermissionType permissionType, bool shouldDenyPermissionIfNotAlreadyGranted)
        {
            // This is checked first, so a granted permission never shows the page, even when the
            // deny flag is set.
            if (IsPermissionGranted(permissionType)) return GetPermission(permissionType, Foundation.Core.BusinessLayer.Manager.PermissionStatus.Granted);
            if (shouldDenyPermissionIfNotAlreadyGranted) return GetPermission(permissionType, Foundation.Core.BusinessLayer.Manager.PermissionStatus.Denied);
            // On iOS no explanation page is shown, so no back navigation follows.
            if (MobilePlatform.iOS == _foundationConfigurationManager.AppPlatform) return await RequestForPermission(permissionType);
            // This awaits until the page invokes its callback; the task stays pending until then.
            var canRequestPermission = await ShowPermissionExplanationPage(permissionType);
            return await OnPermissionViewModelAction(canRequestPermission, permissionType);
        }

        public async Task<IEnumerable<Foundation.Core.BusinessLayer.Manager.Permission>> RequestPermissions(IEnumerable<Foundation.Core.BusinessLayer.Manager.PermissionType> permissionTypes, bool shouldDenyPermissionIfNotAlreadyGranted)
        {
            // The types are materialized once because they are enumerated several times below.
            var permissionTypeList = permissionTypes.ToList();
            // Every type must be granted; otherwise all types, granted ones included, take the
            // paths below. For example, with type A granted and type B not, and the deny flag set,
            // both come back Denied. An empty list counts as all granted and returns an empty
            // result, so First() below never sees an empty list.
            if (AreAllPermissionGranted(permissionTypeList)) return GetPermissions(permissionTypeList, Foundation.Core.BusinessLayer.Manager.PermissionStatus.Granted);
            if (shouldDenyPermissionIfNotAlreadyGranted) return GetPermissions(permissionTypeList, Foundation.Core.BusinessLayer.Manager.PermissionStatus.Denied);
            if (MobilePlatform.iOS == _foundationConfigurationManager.AppPlatform) return await RequestForPermissions(permissionTypeList);
            var canRequestPermissions = await ShowPermissionExplanationPage(permissionTypeList.First());
            return await OnPermissionViewModelActionAsync(canRequestPermissions, permissionTypeList);
        }

        private bool IsPermissionGranted(Foundation.Core.BusinessLayer.Manager.PermissionType permissionType)
        {
            return _permissionManager.GetPermissionStatus(permissionType) == Foundation.Core.BusinessLayer.Manager.PermissionStatus.Granted;
        }

        private bool AreAllPermissionGranted(IEnumerable<Foundation.Core.BusinessLayer.Manager.PermissionType> permissionTypes)
        {
            // All() on an empty sequence is true.
            return permissionTypes.Select(IsPermissionGranted).All(permissionGranted => permissionGranted);
        }

        private Task<bool> ShowPermissionExplanationPage(Foundation.Core.BusinessLayer.Manager.PermissionType permissionType)
        {
            // SetResult is handed to the page as its callback, so the page's bool becomes the
            // result of the task. A second call would throw InvalidOperationException.
            var taskCompletionSource = new TaskCompletionSource<bool>();
            var permissionViewModel = new PermissionViewModel(_commandFactoryService, _inMemoryDataStore, permissionType, taskCompletionSource.SetResult);
            // Navigation is marshalled to the UI thread, and the task is returned without waiting
            // for the user.
            _uiThreadProvider.ExecuteOnUiThread(() => { _navigationService.Navigate(permissionViewModel); });
            return taskCompletionSource.Task;
        }

        private async Task<IEnumerable<Foundation.Core.BusinessLayer.Manager.Permission>> OnPermissionViewModelActionAsync(bool canRequestPermission, IEnumerable<Foundation.Core.BusinessLayer.Manager.PermissionType> permissionTypes)
        {
            // Declining on the page gives Unknown for every type, with no system prompt.
            var permissionStatus = canRequestPermission ? await RequestForPermissions(permissionTypes) :
                GetPermissions(permissionTypes, Foundation.Core.BusinessLayer.Manager.PermissionStatus.Unknown);
            // The page is closed only after the requests complete, in both branches.
            await ClosePermissionViewModelAsync();
            return permissionStatus;
        }

        private async Task<Foundation.Core.BusinessLayer.Manager.Permission> OnPermissionViewModelAction(bool canRequestPermission, Foundation.Core.BusinessLayer.Manager.PermissionType permissionType)
        {
            var permissionStatus = canRequestPermission ? await RequestForPermission(permissionType) :
                                                            GetPermission(permissionType, Foundation.Core.BusinessLayer.Manager.PermissionStatus.Unknown);
            await ClosePermissionViewModelAsync();
            return permissionStatus;
        }

        private async Task ClosePermissionViewModelAsync()
        {
            await _navigationService.BackAsync();
        }

        private Foundation.Core.BusinessLayer.Manager.Permission GetPermission(Foundation.Core.BusinessLayer.Manager.PermissionType permissionType, Foundation.Core.BusinessLayer.Manager.PermissionStatus permissionStatus)
        {
            // Builds a record with the given status without asking the platform.
            return new Foundation.Core.BusinessLayer.Manager.Permission(permissionType, permissionStatus, false);
        }

        private IEnumerable<Foundation.Core.BusinessLayer.Manager.Permission> GetPermissions(IEnumerable<Foundation.Core.BusinessLayer.Manager.PermissionType> permissionTypes, Foundation.Core.BusinessLayer.Manager.PermissionStatus status)
        {
            var permissions = new List<Foundation.Core.BusinessLayer.Manager.Permission>();
            permissionTypes.ForEach(permissionType => permissions.Add(GetPermission(permissionType, status)));
            return permissions;
        }

        private Task<Foundation.Core.BusinessLayer.Manager.Permission> RequestForPermission(Foundation.Core.BusinessLayer.Manager.PermissionType permissionType)
        {
            return _permissionManager.RequestPermissionAsync(permissionType);
        }

        /// <summary>
        /// Each request is awaited before the next starts, so results come back in input order.
        /// </summary>
        private async Task<IEnumerable<Foundation.Core.BusinessLayer.Manager.Permission>> RequestForPermissions(IEnumerable<Foundation.Core.BusinessLayer.Manager.PermissionType> permissionTypes)
        {
            var permissionStatus = new List<Foundation.Core.BusinessLayer.Manager.Permission>();
            foreach (var permissionType in permissionTypes)
            {
                permissionStatus.Add(await RequestForPermission(permissionType));
            }
            return permissionStatus;
        }
    }
}
